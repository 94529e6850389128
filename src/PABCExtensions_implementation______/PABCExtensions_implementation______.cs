/*
 * Empty namespace and an initialization hook that does nothing.
 */
namespace PABCExtensions
{
}

namespace PABCExtensions_implementation______
{
	public class PABCExtensions_implementation______
	{
		public static void RunInitialization()
		{
		}
	}
}
