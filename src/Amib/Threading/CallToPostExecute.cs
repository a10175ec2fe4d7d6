using System;

namespace Amib.Threading
{
	#region CallToPostExecute enumerator

	[Flags]
	public enum CallToPostExecute
	{
		/// <summary>
		/// Never call to the post execute
		/// </summary>
		Never = 0x00,

		/// <summary>
		/// Call to the post execute only when the work item is canceled.
		/// </summary>
		WhenWorkItemCanceled = 0x01,

		/// <summary>
		/// Call to the post execute only when the work item is not canceled.
		/// </summary>
		WhenWorkItemNotCanceled = 0x02,
		
		/// <summary>
		/// Always call to the post execute.
		/// </summary>
		Always = (WhenWorkItemCanceled | WhenWorkItemNotCanceled),
	}

	#endregion
}
