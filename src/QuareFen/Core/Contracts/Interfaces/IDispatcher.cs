/*
 * Declares a dispatcher that runs callbacks synchronously, or asynchronously at a
 * DispatcherPriority, and checks thread access.
 */
using System;
using System.Threading.Tasks;

namespace QuareFen.Core.Contracts.Interfaces;

public enum DispatcherPriority
{
    Low,
    Normal,
    High
}

public interface IDispatcher
{
    void Invoke(Action callback);
    Task InvokeAsync(Action callback);
    Task InvokeAsync(Action callback, DispatcherPriority priority);
    Task<T> InvokeFuncAsync<T>(Func<T> callback);
    bool CheckAccess();
}
