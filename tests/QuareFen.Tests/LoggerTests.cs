/*
 * Verifies that each interpolated logging call builds its message only when its own level is
 * enabled. A TestLogger enables exactly one level, and the four calls share one Counted argument.
 * The test expects a single recorded line and a single formatting, so any disabled call that
 * formatted would show in the count.
 */
using QuareFen.Core.Contracts.Interfaces;
using Xunit;

namespace QuareFen.Tests;

public class LoggerTests
{
    /// <summary>The host's part: a logger with one enabled level that keeps what it is given.</summary>
    sealed class TestLogger : ILogger
    {
        public LogLevel Enabled;
        public readonly List<string> Lines = new();

        /// <summary>
        /// Equality rather than a threshold, so in each case exactly one of the four handlers sees
        /// its level enabled.
        /// </summary>
        public bool IsEnabled(LogLevel logLevel) => logLevel == Enabled;

        public void LogDebug(string message) => Lines.Add(message);
        public void LogDebug(Exception exception) => Lines.Add(exception.Message);
        public void LogDebug(string message, Exception exception) => Lines.Add(message);
        public void LogDebug(ref LogDebugInterpolatedStringHandler handler) { if (handler.IsEnabled) Lines.Add(handler.GetFormattedText()); }
        /// <summary>
        /// The exception-taking overloads ignore the exception and record only the handler's text.
        /// </summary>
        public void LogDebug(ref LogDebugInterpolatedStringHandler handler, Exception exception) => LogDebug(ref handler);

        public void LogInfo(string message) => Lines.Add(message);
        public void LogInfo(Exception exception) => Lines.Add(exception.Message);
        public void LogInfo(string message, Exception exception) => Lines.Add(message);
        public void LogInfo(ref LogInfoInterpolatedStringHandler handler) { if (handler.IsEnabled) Lines.Add(handler.GetFormattedText()); }
        public void LogInfo(ref LogInfoInterpolatedStringHandler handler, Exception exception) => LogInfo(ref handler);

        public void LogWarn(string message) => Lines.Add(message);
        public void LogWarn(Exception exception) => Lines.Add(exception.Message);
        public void LogWarn(string message, Exception exception) => Lines.Add(message);
        public void LogWarn(ref LogWarningInterpolatedStringHandler handler) { if (handler.IsEnabled) Lines.Add(handler.GetFormattedText()); }
        public void LogWarn(ref LogWarningInterpolatedStringHandler handler, Exception exception) => LogWarn(ref handler);

        public void LogError(string message) => Lines.Add(message);
        public void LogError(Exception exception) => Lines.Add(exception.Message);
        public void LogError(string message, Exception exception) => Lines.Add(message);
        public void LogError(ref LogErrorInterpolatedStringHandler handler) { if (handler.IsEnabled) Lines.Add(handler.GetFormattedText()); }
        public void LogError(ref LogErrorInterpolatedStringHandler handler, Exception exception) => LogError(ref handler);
    }

    /// <summary>Counts how often it is formatted.</summary>
    sealed class Counted
    {
        public int Formatted;
        /// <summary>
        /// Each ToString bumps the counter first, so the first formatting yields #1 and a second
        /// would yield #2.
        /// </summary>
        public override string ToString() => $"#{++Formatted}";
    }

    [Theory]
    [InlineData(LogLevel.Debug, "debug #1")]
    [InlineData(LogLevel.Info, "info #1")]
    [InlineData(LogLevel.Warning, "warn #1")]
    [InlineData(LogLevel.Error, "error #1")]
    public void EachInterpolatedCall_FormatsOnlyWhenItsOwnLevelIsEnabled(LogLevel enabled, string expected)
    {
        var host = new TestLogger { Enabled = enabled };
        ILogger logger = host;
        var argument = new Counted();

        logger.LogDebug($"debug {argument}");
        logger.LogInfo($"info {argument}");
        logger.LogWarn($"warn {argument}");
        logger.LogError($"error {argument}");

        // Worked case: with Info enabled, if the Debug call had formatted first, the Info line
        // would read info #2 and this assertion would fail.
        Assert.Equal(new[] { expected }, host.Lines);
        // One ToString call in total means the three disabled handlers never evaluated the
        // argument.
        Assert.Equal(1, argument.Formatted);
    }
}
