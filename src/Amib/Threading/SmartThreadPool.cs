using System;
using System.Collections.Generic;
using System.Threading;
using Amib.Threading.Internal;

namespace Amib.Threading
{
	/// <summary>
	/// Threads start on demand up to MaxThreads and end once they have idled for the idle
	/// timeout. A queued item of higher priority runs before those of lower priority.
	/// </summary>
	public class SmartThreadPool : IWorkItemsGroup
	{
		private readonly int idleTimeout;
		private readonly int maxThreads;
		private readonly Queue<WorkItem>[] queues;
		private readonly object locker = new object();
		private int activeThreads;
		private int inUseThreads;
		private int waitingThreads;
		private int queuedItems;

		public SmartThreadPool(int idleTimeoutMilliseconds, int maxThreads)
		{
			idleTimeout = idleTimeoutMilliseconds;
			this.maxThreads = maxThreads;
			queues = new Queue<WorkItem>[Enum.GetValues(typeof(WorkItemPriority)).Length];
			for (int i = 0; i < queues.Length; i++)
			{
				queues[i] = new Queue<WorkItem>();
			}
		}

		public int MaxThreads
		{
			get { return maxThreads; }
		}

		/// <summary>
		/// The threads alive in the pool, busy or idle.
		/// </summary>
		public int ActiveThreads
		{
			get { lock (locker) { return activeThreads; } }
		}

		/// <summary>
		/// The threads running a work item.
		/// </summary>
		public int InUseThreads
		{
			get { lock (locker) { return inUseThreads; } }
		}

		public void QueueWorkItem(Action action, WorkItemPriority priority)
		{
			Enqueue(new WorkItem(action, priority));
		}

		public void QueueWorkItem<T>(Action<T> action, T arg, WorkItemPriority priority)
		{
			Enqueue(new WorkItem(() => action(arg), priority));
		}

		/// <summary>
		/// A waiting thread is woken for the item, and a new one is started while more items wait
		/// than threads do.
		/// </summary>
		private void Enqueue(WorkItem item)
		{
			lock (locker)
			{
				queues[(int)item.WorkItemPriority].Enqueue(item);
				queuedItems++;
				Monitor.Pulse(locker);
				if (queuedItems > waitingThreads && activeThreads < maxThreads)
				{
					activeThreads++;
					new Thread(Work) { IsBackground = true }.Start();
				}
			}
		}

		private WorkItem Dequeue()
		{
			for (int i = queues.Length - 1; i >= 0; i--)
			{
				if (queues[i].Count > 0)
				{
					queuedItems--;
					return queues[i].Dequeue();
				}
			}
			return null;
		}

		private void Work()
		{
			while (true)
			{
				WorkItem item;
				lock (locker)
				{
					while ((item = Dequeue()) == null)
					{
						waitingThreads++;
						bool woken = Monitor.Wait(locker, idleTimeout);
						waitingThreads--;
						if (!woken && queuedItems == 0)
						{
							activeThreads--;
							return;
						}
					}
					inUseThreads++;
				}
				try
				{
					item.Execute();
				}
				catch (Exception)
				{
				}
				finally
				{
					lock (locker)
					{
						inUseThreads--;
					}
				}
			}
		}
	}
}
