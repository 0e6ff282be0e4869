/*
 * Runs an action on a thread-pool task and repeats it while a registered exception handler answers
 * Retry. A runner is built with Create, configured fluently with Handle and WithFinally, and then
 * awaited through RunAsync. The same Context object is passed to every attempt, handler and
 * finally action, so state carries over between retries. When enabled, taskbar progress is set to
 * Normal after each attempt and cleared when the run ends.
 */
using Microsoft.WindowsAPICodePack.Taskbar;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NorroTor.Core.Helpers;

public sealed class RetryRunner<T> where T : new()
{
  private sealed class ExceptionHandler<TException> where TException : Exception
  {
    public Func<TException, T, ErrorResult> handler;

    public ExceptionHandler()
    {
    }

    internal bool TryInvoke(Exception exception, T context, out ErrorResult result)
    {
      // The is-pattern also matches subclasses of TException, so a handler for a base type catches
      // derived exceptions.
      if (exception is TException typedException)
      {
        result = this.handler(typedException, context);
        return true;
      }
      result = ErrorResult.Abort;
      return false;
    }
  }

  private delegate bool ExceptionMatcher(Exception exception, T context, out ErrorResult result);

  private bool ShowTaskbarProgress { get; set; }

  private T Context { get; set; }

  private Action<T> Work { get; set; }

  private Action<T> FinallyAction { get; set; }

  private List<ExceptionMatcher> Handlers { get; set; }

  private RetryRunner(T context)
  {
    Context = context;
    Handlers = new List<ExceptionMatcher>();
  }

  public static RetryRunner<T> Create(Action<T> work, bool showTaskbarProgress)
  {
    return Create(new T(), work, showTaskbarProgress);
  }

  public static RetryRunner<T> Create(T context, Action<T> work, bool showTaskbarProgress)
  {
    return new RetryRunner<T>(context)
    {
      ShowTaskbarProgress = showTaskbarProgress,
      Work = work
    };
  }

  public RetryRunner<T> WithFinally(Action<T> finallyAction)
  {
    FinallyAction = finallyAction;
    return this;
  }

  /// <summary>
  /// Handlers are tried in registration order and the first match wins, so specific exception types
  /// must be registered before their bases.
  /// </summary>
  public RetryRunner<T> Handle<TException>(Func<TException, T, ErrorResult> handler) where TException : Exception
  {
    ExceptionHandler<TException> exceptionHandler = new ExceptionHandler<TException>();
    exceptionHandler.handler = handler;
    Handlers.Add(exceptionHandler.TryInvoke);
    return this;
  }

  /// <summary>
  /// Returns true only for Finish. Abort, or any other non-Retry result from a handler, ends the
  /// loop and returns false.
  /// </summary>
  public async Task<bool> RunAsync()
  {
    ErrorResult result;
    do
    {
      result = await RunOnceAsync();
    }
    while (result == ErrorResult.Retry);

    SetProgressState(TaskbarProgressBarState.NoProgress);
    return result == ErrorResult.Finish;
  }

  private Task<ErrorResult> RunOnceAsync()
  {
    return Task<ErrorResult>.Factory.StartNew(() =>
    {
      try
      {
        this.Work(this.Context);
        return ErrorResult.Finish;
      }
      catch (Exception ex)
      {
        if (this.TryHandle(ex, out ErrorResult result))
        {
          return result;
        }

        this.SetProgressState(TaskbarProgressBarState.NoProgress);
        // An exception that no handler matches is logged and rethrown. It reaches the awaiting
        // caller wrapped in an AggregateException, because OnAttemptCompleted reads task.Result.
        throw;
      }
      finally
      {
        // Runs after every attempt, including attempts that will be retried.
        this.FinallyAction?.Invoke(this.Context);
      }
    }).ContinueWith(this.OnAttemptCompleted);
  }

  private bool TryHandle(Exception exception, out ErrorResult result)
  {
    foreach (ExceptionMatcher matcher in Handlers)
    {
      if (matcher(exception, Context, out result))
      {
        return true;
      }
    }

    Log.Add(exception, Log.LogLevel.Error);
    result = ErrorResult.Abort;
    return false;
  }

  private void SetProgressState(TaskbarProgressBarState state)
  {
    if (ShowTaskbarProgress)
    {
      TaskbarManager.Instance.SetProgressState(state);
    }
  }

  private ErrorResult OnAttemptCompleted(Task<ErrorResult> task)
  {
    SetProgressState(TaskbarProgressBarState.Normal);
    return task.Result;
  }
}
