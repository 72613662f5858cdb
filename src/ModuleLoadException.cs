using System;

/// <summary>
/// Thrown when the module fails to load; the message names the stage that failed.
/// </summary>
public class ModuleLoadException : Exception
{
    public ModuleLoadException(string message) : base(message) { }

    public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
}
