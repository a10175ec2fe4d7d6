using System;

namespace Amib.Threading.Internal
{
	/// <summary>
	/// One queued call with its priority.
	/// </summary>
	internal class WorkItem : IHasWorkItemPriority
	{
		private readonly Action action;

		public WorkItem(Action action, WorkItemPriority priority)
		{
			this.action = action;
			WorkItemPriority = priority;
		}

		public WorkItemPriority WorkItemPriority { get; private set; }

		public void Execute()
		{
			action();
		}
	}
}
