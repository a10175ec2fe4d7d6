namespace Amib.Threading
{
	/// <summary>
	/// A delegate that is called when the WorkItemsGroup becomes idle
	/// </summary>
	/// <param name="workItemsGroup">A reference to the WorkItemsGroup that
	/// become idle</param>
	/// <remarks>
	/// WorkItemsGroup call the idle handlers from the context of the last
	/// thread that was active in the WorkItemsGroup.
	/// While a WorkItemsGroup runs its idle handlers it isn't in idle state.
	/// </remarks>
	public delegate void WorkItemsGroupIdleHandler(IWorkItemsGroup workItemsGroup);
}
