namespace Amib.Threading.Internal
{
	/// <summary>
	/// Callback delegate for the callback from the WorkItem class
	/// </summary>
	/// <param name="workItem">The WorkItem object that sends the notification</param>
	internal delegate void WorkItemStateCallback(WorkItem workItem);
}
