using System;
using System.Threading;

namespace Amib.Threading
{
	public interface IWorkItemResult : IWorkItemResult<object>
	{
	}

	public interface IWorkItemResult<TResult> : IWaitableResult
	{ 
		TResult GetResult();
		TResult GetResult(int millisecondsTimeout, bool exitContext);
		TResult GetResult(TimeSpan timeout, bool exitContext);
		TResult GetResult(int millisecondsTimeout, bool exitContext, WaitHandle cancelWaitHandle);
		TResult GetResult(TimeSpan timeout, bool exitContext, WaitHandle cancelWaitHandle);
		TResult GetResult(out Exception e);
		TResult GetResult(int millisecondsTimeout, bool exitContext, out Exception e);
		TResult GetResult(TimeSpan timeout, bool exitContext, out Exception e);
		TResult GetResult(int millisecondsTimeout, bool exitContext, WaitHandle cancelWaitHandle, out Exception e);
		TResult GetResult(TimeSpan timeout, bool exitContext, WaitHandle cancelWaitHandle, out Exception e);
		bool IsCompleted{ get; }
		bool IsCanceled{ get; }
		Object State { get; }
		bool Cancel();
		bool Cancel(bool abortExecution);
		WorkItemPriority WorkItemPriority { get; }

		TResult Result { get; }

		Object Exception { get; }
	}
}
