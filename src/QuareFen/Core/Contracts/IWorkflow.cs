namespace QuareFen.Core.Contracts;

/// <summary>
/// An operation whose steps may answer back through the workflow context while it runs.
/// </summary>
public interface IWorkflow
{
    /// <summary>
    /// Steps may report back through context while the workflow runs; cancellation covers the whole
    /// run.
    /// </summary>
    Task RunAsync(IWorkflowContext context, CancellationToken cancellationToken);
}

/// <summary>
/// A named unit an <see cref="IWorkflow"/> executes.
/// </summary>
public interface IWorkflowStep
{
    /// <summary>The step's name.</summary>
    string Name { get; }

    /// <summary>
    /// ValueTask allows steps that usually finish synchronously to avoid an allocation.
    /// </summary>
    ValueTask ExecuteAsync(IWorkflowContext context, CancellationToken cancellationToken);
}

/// <summary>
/// The channel through which steps report back while an <see cref="IWorkflow"/> runs.
/// </summary>
public interface IWorkflowContext
{
}
