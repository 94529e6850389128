/*
 * Prepares the console for the CRT module. If the executing assembly has no type named
 * __RedirectIOMode.__RedirectIOMode, it sets the cursor size and fills BlankString with spaces.
 * Otherwise it prints two lines asking the user to start the program with Shift-F9 instead of F9,
 * and then halts. RunInitialization only forwards to __InitModule.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using PABCSystem;

namespace CRT_implementation______
{
	public class CrtAttribute : System.Attribute 
	{
		public CrtAttribute() {}
	}
	
	[Crt]
	public class CRT_implementation______
	{
		/// <summary>
		/// Gives BlankString an empty value so it is never null before __InitModule runs, or if the
		/// halt branch is taken.
		/// </summary>
		static CRT_implementation______() => BlankString = "";
		public static string BlankString;
		public static void RunInitialization()
		{
			__InitModule();
		}
		public static void __InitModule()
		{
			if (!RedirectIOUnitUsed())
			{
				Console.CursorSize = 15;
				// One space fewer than the buffer width; a width of 80 gives 79 spaces.
				BlankString = new string(' ',Console.BufferWidth - 1);
			}
			else
			{
				Console.WriteLine("Программу с подключенным модулем CRT нельзя запускать по F9.");
				Console.WriteLine("Запустите программу, используя Shift-F9");
				PABCSystem.PABCSystem.Halt();
			}
		}
		
		public static bool RedirectIOUnitUsed()
		{
			return Assembly.GetExecutingAssembly().GetType("__RedirectIOMode."+"__RedirectIOMode") != null;
		}
	}
}
