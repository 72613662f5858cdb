/// <summary>
/// Marks this module: its type's module handle resolves the module's method tokens.
/// </summary>
internal class ThisModule
{
}
