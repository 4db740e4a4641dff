/*
 * Declares a crash reporter that is installed for an app, collects files and properties to attach,
 * and raises or sends reports; CrashReportFileFlags sets how each file is attached.
 */
namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// How a file registered with the crash reporter is attached to a report.
/// </summary>
[Flags]
public enum CrashReportFileFlags
{
    /// <summary>
    /// Its value is zero, so it is the result when no other flag is set, and HasFlag with it is
    /// always true.
    /// </summary>
    TakeOriginalFile = 0,
    MakeFileCopy = 0x01,
    MissingFileOk = 0x02,
    AllowDelete = 0x04,
}

public interface ICrashReporter : IDisposable
{
    void Install(string appName);
    void RegisterFile(string filePath, string fileDescription, CrashReportFileFlags flags);
    void UnregisterFile(string filePath);
    void SetRestartCommandLine(string commandLine);
    void SetUserEmail(string email);
    void AddProperty(string propertyName, string propertyValue);
    void ReportCrashAndTerminate();
    void SendPendingReports(string reportsFolder);
    void MakeTestNativeCrash();
    void MakeTestManagedCrash();
    void MakeTestFailFastCrash();
}
