namespace Amib.Threading.Internal
{
    internal interface IInternalWaitableResult
    {
        IWorkItemResult GetWorkItemResult();
    }
}
