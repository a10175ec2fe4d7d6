namespace Amib.Threading
{
	#region WorkItemPriority

	/// <summary>
	/// Work item priority
	/// </summary>
	public enum WorkItemPriority
	{
		Lowest,
		BelowNormal,
		Normal,
		AboveNormal,
		Highest,
	}

	#endregion
}
