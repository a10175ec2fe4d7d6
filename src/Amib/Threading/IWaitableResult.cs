namespace Amib.Threading
{
	public interface IWaitableResult
	{
		IWorkItemResult GetWorkItemResult();
		IWorkItemResult<TResult> GetWorkItemResultT<TResult>();
	}
}
