namespace Amib.Threading
{
	/// <summary>
	/// A delegate to call after a thread is created, but before 
	/// it's first use.
	/// </summary>
	public delegate void ThreadInitializationHandler();
}
