namespace Amib.Threading
{
	/// <summary>
	/// A delegate to call after the WorkItemCallback was completed
	/// </summary>
	/// <param name="wir">The work item result object</param>
	public delegate void PostExecuteWorkItemCallback(IWorkItemResult wir);

	public delegate void PostExecuteWorkItemCallback<TResult>(IWorkItemResult<TResult> wir);
}
