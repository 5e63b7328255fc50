/*
 * Returns a message fetched from SecondaryResourceLoader by a fixed numeric key; StateHolder
 * groups a context, flag and counter.
 */
namespace Core
{
	internal sealed class MessageProvider
	{
		private StateHolder state;

		internal string GetMessage()
		{
			return SecondaryResourceLoader.eyc(112604);
		}
	}

	internal sealed class StateHolder
	{
		private ContextHolder context;
		private bool enabled;
		private int count;
	}
}
