using System;

namespace Amib.Threading
{
	public interface ISTPPerformanceCountersReader
	{
		/// <summary>
		/// The number of "in use" threads in the STP.
		/// This number indicates how many threads are doing a job.
		/// "In use" means that a thread is off the OS's WaitForSingle/Multiple
		/// function or it is in the middle of the execution of a work item
		/// and executing user code. 
		/// </summary>
		Int64 InUseThreads { get; }

		/// <summary>
		/// The number of active threads in the STP.
		/// </summary>
		Int64 ActiveThreads { get; }
        
		/// <summary>
		/// Get the number of work items enqueued since the STP started.
		/// Work items that awaits in the STP's queue contributes to
		/// this number, however work items in progress or already
		/// processed are not.
		/// </summary>
		Int64 WorkItemsQueued { get; }

		/// <summary>
		/// Get the number of processed work items since the STP started.
		/// Work items that awaits in the STP's queue, are being processed
		/// or work items that their cancellation was detected by the
		/// STP threads do not contribute to this number.
		/// </summary>
		Int64 WorkItemsProcessed { get; }
	}
}
