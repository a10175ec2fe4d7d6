namespace Amib.Threading.Internal
{
	public interface IHasWorkItemPriority
	{
		WorkItemPriority WorkItemPriority { get; }
	}
}
