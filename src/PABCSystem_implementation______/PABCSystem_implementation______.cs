/*
 * Installs the console reader and writer as the current I/O system.
 */
using PABCSystem;

namespace PABCSystem_implementation______
{
	public class PABCSystem_implementation______
	{
		public static void RunInitialization()
		{
			PABCSystem.PABCSystem.CurrentIOSystem = new ConsoleIOSystem();
		}
	}
}
