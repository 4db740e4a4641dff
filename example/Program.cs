/*
 * Exercises the library's contracts from a host's side and prints each result. It prints the
 * display language from an optional stored code, how many times resources given to
 * Ownership.Transfer or Ownership.Borrow are torn down, how often a logger formats interpolated
 * arguments, and what MtmSetup.Empty holds. The Resource and ConsoleLogger types below are the
 * host's own pieces. They count teardowns and formatting, so each printed number shows what the
 * library did.
 */
using MiraLor.Cloud;
using QuareFen.Core.Contracts;
using QuareFen.Core.Contracts.Interfaces;

// The host's part: a language code it stored, a resource it owns and a logger of its own.
var stored = args.Length > 0 ? args[0] : null;
// With no argument the provider gets null, which the tests treat the same as an empty string: Code
// then falls back to the current UI culture's name.
Console.WriteLine($"display language: '{new DisplayLanguageProvider(stored).Code}'");

var resource = new Resource("file");
var owned = Ownership.Transfer(resource);
// The copy is made before either disposal, so the two Dispose calls go through separate handles to
// the same resource; the tests expect a single teardown across copies.
var copy = owned;
owned.Dispose();
copy.Dispose();
Console.WriteLine($"Transfer: disposed twice, torn down {resource.TornDown} time(s)");

var release = new Resource("release");
var value = Ownership.Transfer("value", release);
// Disposing asynchronously and then synchronously releases the value twice; the tests expect the
// second call to do nothing.
await value.DisposeAsync();
value.Dispose();
Console.WriteLine($"Transfer with release: torn down {release.TornDown} time(s)");

var borrowed = new Resource("borrowed");
// Borrow gives a handle that does not own the resource, so disposing it is expected to leave
// TornDown at 0.
Ownership.Borrow(borrowed).Dispose();
Console.WriteLine($"Borrow: torn down {borrowed.TornDown} time(s)");

ILogger logger = new ConsoleLogger();
var argument = new Resource("argument");
// When IsEnabled turns Debug away, as a check from Info up is meant to, the Debug handler never
// builds its text and the argument's ToString is skipped; only the Info call formats it, so the
// printed count is 1.
logger.LogDebug($"debug: {argument}");
logger.LogInfo($"info: {argument}");
Console.WriteLine($"argument formatted {argument.Formatted} time(s)");

var empty = MtmSetup.Empty;
// A null ContainerId prints as none.
Console.WriteLine($"MtmSetup.Empty: container {empty.ContainerId ?? "none"}, {empty.Variables.Count} variable(s)");

/// <summary>A host resource that counts its teardowns and how often it is formatted.</summary>
sealed class Resource(string name) : IDisposable
{
    /// <summary>
    /// Public counters that the top-level code reads back after each demonstration.
    /// </summary>
    public int TornDown, Formatted;
    public void Dispose() => TornDown++;
    /// <summary>
    /// The pre-increment runs on every format, so the count equals how many times a logger actually
    /// built a message containing this object.
    /// </summary>
    public override string ToString() => $"{name} (formatted {++Formatted})";
}

/// <summary>A minimal console logger, enabled from Info up.</summary>
sealed class ConsoleLogger : ILogger
{
    /// <summary>
    /// The handlers and Write both rely on this threshold check, so changing it changes which calls
    /// format their arguments at all.
    /// </summary>
    public bool IsEnabled(LogLevel logLevel) => logLevel >= LogLevel.Info;

    public void LogDebug(string message) => Write(LogLevel.Debug, message);
    public void LogDebug(Exception exception) => Write(LogLevel.Debug, exception.Message);
    public void LogDebug(string message, Exception exception) => Write(LogLevel.Debug, $"{message}: {exception.Message}");
    public void LogDebug(ref LogDebugInterpolatedStringHandler handler) { if (handler.IsEnabled) Write(LogLevel.Debug, handler.GetFormattedText()); }
    /// <summary>
    /// The exception overloads reuse the plain-string path once the handler has built the text,
    /// appending the exception's message after a colon.
    /// </summary>
    public void LogDebug(ref LogDebugInterpolatedStringHandler handler, Exception exception) { if (handler.IsEnabled) LogDebug(handler.GetFormattedText(), exception); }

    public void LogInfo(string message) => Write(LogLevel.Info, message);
    public void LogInfo(Exception exception) => Write(LogLevel.Info, exception.Message);
    public void LogInfo(string message, Exception exception) => Write(LogLevel.Info, $"{message}: {exception.Message}");
    public void LogInfo(ref LogInfoInterpolatedStringHandler handler) { if (handler.IsEnabled) Write(LogLevel.Info, handler.GetFormattedText()); }
    public void LogInfo(ref LogInfoInterpolatedStringHandler handler, Exception exception) { if (handler.IsEnabled) LogInfo(handler.GetFormattedText(), exception); }

    public void LogWarn(string message) => Write(LogLevel.Warning, message);
    public void LogWarn(Exception exception) => Write(LogLevel.Warning, exception.Message);
    public void LogWarn(string message, Exception exception) => Write(LogLevel.Warning, $"{message}: {exception.Message}");
    public void LogWarn(ref LogWarningInterpolatedStringHandler handler) { if (handler.IsEnabled) Write(LogLevel.Warning, handler.GetFormattedText()); }
    public void LogWarn(ref LogWarningInterpolatedStringHandler handler, Exception exception) { if (handler.IsEnabled) LogWarn(handler.GetFormattedText(), exception); }

    public void LogError(string message) => Write(LogLevel.Error, message);
    public void LogError(Exception exception) => Write(LogLevel.Error, exception.Message);
    public void LogError(string message, Exception exception) => Write(LogLevel.Error, $"{message}: {exception.Message}");
    public void LogError(ref LogErrorInterpolatedStringHandler handler) { if (handler.IsEnabled) Write(LogLevel.Error, handler.GetFormattedText()); }
    public void LogError(ref LogErrorInterpolatedStringHandler handler, Exception exception) { if (handler.IsEnabled) LogError(handler.GetFormattedText(), exception); }

    // The plain-string overloads are not gated by the handlers, so they check the level here.
    void Write(LogLevel level, string message) { if (IsEnabled(level)) Console.WriteLine($"[{level}] {message}"); }
}
