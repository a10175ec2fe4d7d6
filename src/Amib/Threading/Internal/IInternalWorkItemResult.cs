namespace Amib.Threading.Internal
{
    internal interface IInternalWorkItemResult
    {
        event WorkItemStateCallback OnWorkItemStarted;
        // Fired when the work item starts or after it has been canceled

        event WorkItemStateCallback OnWorkItemCompleted;
        // Fired when the work item completed or after it has been canceled
    }
}
