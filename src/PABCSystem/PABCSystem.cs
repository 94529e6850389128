/*
 * Static entry points that forward writes and reads to CurrentIOSystem. CurrentIOSystem must be
 * assigned before any of them is called. Halt ends the process with exit code 0.
 */
using System;
using System.Collections.Generic;

namespace PABCSystem
{
	public class PABCSystem
	{
		public static bool IsConsoleApplication;
		public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
		public static IOSystem CurrentIOSystem;
		
		public static void Write(object obj)
		{
			CurrentIOSystem.write(obj);
		}
		
		public static void Writeln(object obj)
		{
			Write(obj);
			CurrentIOSystem.writeln();
		}
		
		public static void Read(ref string x)
		{
			CurrentIOSystem.read(ref x);
		}
		
		public static void Readln()
		{
			CurrentIOSystem.readln();
		}
		
		public static void Halt()
		{
			Environment.Exit(0);
		}
	}
}
