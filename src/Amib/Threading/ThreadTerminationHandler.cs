namespace Amib.Threading
{
	/// <summary>
	/// A delegate to call when a thread is about to exit, after it
	/// is no longer belong to the pool.
	/// </summary>
	public delegate void ThreadTerminationHandler();
}
