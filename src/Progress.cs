/// <summary>
/// How far one stage of the module's start-up has come; the start-up code only resets it.
/// </summary>
internal enum Progress
{
    NotStarted
}
