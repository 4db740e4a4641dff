/*
 * Defines a four-level logger with one interpolated string handler per level, so that a call like
 * LogDebug($"...") does no formatting when that level is off. Because of
 * InterpolatedStringHandlerArgument(""), the compiler passes the logger into the handler
 * constructor, and the constructor asks IsEnabled. If it gets false, the compiler skips every
 * append call. An implementation can then check IsEnabled before it calls GetFormattedText. The
 * four handlers differ only in their Level.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// This attribute makes C# bind an interpolated string argument to this handler instead of building
/// a string first.
/// </summary>
[InterpolatedStringHandler]
public ref struct LogDebugInterpolatedStringHandler
{
    /// <summary>
    /// The field initializer runs before the constructor body, so Level is already Debug when it is
    /// passed to IsEnabled.
    /// </summary>
    public readonly LogLevel Level = LogLevel.Debug;
    /// <summary>
    /// The field stays mutable because DefaultInterpolatedStringHandler is a mutable struct: the
    /// append calls change it in place, and a readonly field would make them act on a defensive
    /// copy.
    /// </summary>
    public DefaultInterpolatedStringHandler InnerHandler;

    public bool IsEnabled { get; }

    /// <summary>
    /// literalLength and formattedCount are size hints from the compiler; for $"Loaded {n} files"
    /// they are 13 (7 + 6 characters of literal text) and 1.
    /// </summary>
    public LogDebugInterpolatedStringHandler(int literalLength, int formattedCount, ILogger logger, out bool isEnabled)
    {
        // When this is false, the compiler skips all AppendLiteral and AppendFormatted calls, so
        // the expressions in the holes are never evaluated.
        isEnabled = logger.IsEnabled(Level);
        IsEnabled = isEnabled;
        // A disabled level keeps the default inner handler, so no buffer is set up for text that
        // will not be logged.
        InnerHandler = isEnabled
            ? new DefaultInterpolatedStringHandler(literalLength, formattedCount)
            : default;
    }

    public void AppendLiteral([ConstantExpected] string s) => InnerHandler.AppendLiteral(s);

    /// <summary>
    /// alignment and format come from a hole written as {value,alignment:format}; for example,
    /// {x,5:F2} passes 5 and "F2".
    /// </summary>
    public void AppendFormatted<T>(T t, int alignment = 0, string format = null) =>
        InnerHandler.AppendFormatted(t, alignment, format);

    /// <summary>
    /// ToString builds the string without clearing the inner handler.
    /// </summary>
    public string GetFormattedText() => InnerHandler.ToString();
}

/// <summary>
/// Same pattern as the Debug handler; only Level, here Error, differs.
/// </summary>
[InterpolatedStringHandler]
public ref struct LogErrorInterpolatedStringHandler
{
    public readonly LogLevel Level = LogLevel.Error;
    public DefaultInterpolatedStringHandler InnerHandler;

    public bool IsEnabled { get; }

    public LogErrorInterpolatedStringHandler(int literalLength, int formattedCount, ILogger logger, out bool isEnabled)
    {
        isEnabled = logger.IsEnabled(Level);
        IsEnabled = isEnabled;
        InnerHandler = isEnabled
            ? new DefaultInterpolatedStringHandler(literalLength, formattedCount)
            : default;
    }

    public void AppendLiteral([ConstantExpected] string s) => InnerHandler.AppendLiteral(s);

    public void AppendFormatted<T>(T t, int alignment = 0, string format = null) =>
        InnerHandler.AppendFormatted(t, alignment, format);

    public string GetFormattedText() => InnerHandler.ToString();
}

/// <summary>
/// Same pattern as the Debug handler, with Level Info.
/// </summary>
[InterpolatedStringHandler]
public ref struct LogInfoInterpolatedStringHandler
{
    public readonly LogLevel Level = LogLevel.Info;
    public DefaultInterpolatedStringHandler InnerHandler;

    public bool IsEnabled { get; }

    public LogInfoInterpolatedStringHandler(int literalLength, int formattedCount, ILogger logger, out bool isEnabled)
    {
        isEnabled = logger.IsEnabled(Level);
        IsEnabled = isEnabled;
        InnerHandler = isEnabled
            ? new DefaultInterpolatedStringHandler(literalLength, formattedCount)
            : default;
    }

    public void AppendLiteral([ConstantExpected] string s) => InnerHandler.AppendLiteral(s);

    public void AppendFormatted<T>(T t, int alignment = 0, string format = null) =>
        InnerHandler.AppendFormatted(t, alignment, format);

    public string GetFormattedText() => InnerHandler.ToString();
}

/// <summary>
/// Same pattern as the Debug handler, with Level Warning; the LogWarn overloads take this handler.
/// </summary>
[InterpolatedStringHandler]
public ref struct LogWarningInterpolatedStringHandler
{
    public readonly LogLevel Level = LogLevel.Warning;
    public DefaultInterpolatedStringHandler InnerHandler;

    public bool IsEnabled { get; }

    public LogWarningInterpolatedStringHandler(int literalLength, int formattedCount, ILogger logger, out bool isEnabled)
    {
        isEnabled = logger.IsEnabled(Level);
        IsEnabled = isEnabled;
        InnerHandler = isEnabled
            ? new DefaultInterpolatedStringHandler(literalLength, formattedCount)
            : default;
    }

    public void AppendLiteral([ConstantExpected] string s) => InnerHandler.AppendLiteral(s);

    public void AppendFormatted<T>(T t, int alignment = 0, string format = null) =>
        InnerHandler.AppendFormatted(t, alignment, format);

    public string GetFormattedText() => InnerHandler.ToString();
}

/// <summary>
/// Debug starts at 1, so Info is 2, Warning 3 and Error 4, and default(LogLevel) is 0, which names
/// no level.
/// </summary>
public enum LogLevel
{
    Debug = 1,
    Info,
    Warning,
    Error
}

/// <summary>
/// Each level has five overloads: a plain message, an exception, a message with an exception, and
/// two handler forms.
/// </summary>
public interface ILogger
{
    /// <summary>
    /// Every handler constructor calls this before any formatting takes place.
    /// </summary>
    bool IsEnabled(LogLevel logLevel);

    void LogDebug(string message);
    void LogDebug(Exception exception);
    void LogDebug(string message, Exception exception);
    /// <summary>
    /// The empty string in InterpolatedStringHandlerArgument passes the receiving logger itself to
    /// the handler constructor; the handler is passed by ref because it is a mutable ref struct.
    /// </summary>
    void LogDebug([InterpolatedStringHandlerArgument("")]ref LogDebugInterpolatedStringHandler handler);
    void LogDebug([InterpolatedStringHandlerArgument("")]ref LogDebugInterpolatedStringHandler handler, Exception exception);

    void LogInfo(string message);
    void LogInfo(Exception exception);
    void LogInfo(string message, Exception exception);
    void LogInfo([InterpolatedStringHandlerArgument("")] ref LogInfoInterpolatedStringHandler handler);
    void LogInfo([InterpolatedStringHandlerArgument("")] ref LogInfoInterpolatedStringHandler handler, Exception exception);

    void LogWarn(string message);
    void LogWarn(Exception exception);
    void LogWarn(string message, Exception exception);
    void LogWarn([InterpolatedStringHandlerArgument("")] ref LogWarningInterpolatedStringHandler handler);
    void LogWarn([InterpolatedStringHandlerArgument("")] ref LogWarningInterpolatedStringHandler handler, Exception exception);

    void LogError(string message);
    void LogError(Exception exception);
    void LogError(string message, Exception exception);
    void LogError([InterpolatedStringHandlerArgument("")] ref LogErrorInterpolatedStringHandler handler);
    void LogError([InterpolatedStringHandlerArgument("")] ref LogErrorInterpolatedStringHandler handler, Exception exception);
}
