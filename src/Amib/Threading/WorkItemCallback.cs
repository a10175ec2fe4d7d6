namespace Amib.Threading
{
	/// <summary>
	/// A delegate to represent a user work item method.
	/// </summary>
	/// <param name="state">
	/// The argument passed to the callback method. 
	/// The call stores the returned result in the work item result.
	/// </param>
	public delegate object WorkItemCallback(object state);
}
