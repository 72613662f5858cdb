using System;

/// <summary>
/// Thrown when undoing a failed load fails too; it carries both exceptions.
/// </summary>
public class ModuleLoadExceptionHandlerException : ModuleLoadException
{
    public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
        : base(message, innerException)
    {
        NestedException = nestedException;
    }

    public Exception NestedException { get; }
}
