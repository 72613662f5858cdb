/// <summary>
/// The native start-up state of the C runtime; only the initial state is used.
/// </summary>
internal enum __scrt_native_startup_state
{
    uninitialized
}
