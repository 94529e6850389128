/*
 * Initialization hook with an empty body.
 */
namespace __RunMode_implementation______
{
	public class __RunMode_implementation______
	{
		public static void RunInitialization()
		{
		}
	}
}
