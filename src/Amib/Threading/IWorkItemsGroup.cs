using System;

namespace Amib.Threading
{
	/// <summary>
	/// A queue of work items that run on the pool's threads.
	/// </summary>
	public interface IWorkItemsGroup
	{
		void QueueWorkItem(Action action, WorkItemPriority priority);
		void QueueWorkItem<T>(Action<T> action, T arg, WorkItemPriority priority);
	}
}
