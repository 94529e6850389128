/*
 * Keeps a player's and a pet's stats in static fields and runs them through a console screen. Main
 * first calls EnsureInitialized, which does one-time runtime and CRT setup. It then calls
 * ResetStats to load the starting values, and then ShowStatus. ShowStatus reads the name from
 * input, prints the remaining stats, and waits for a line before returning.
 */
using System;
using PABCSystem;
using System.Runtime.CompilerServices;
using System.Numerics;
using PABCExtensions;

namespace ZPGQuest
{
	public class ZPGQuestAttribute : System.Attribute 
	{
		public ZPGQuestAttribute() {}
	}
	
	[ZPGQuest]
	public class ZPGQuest
	{
		public static string name;
		
		public static int gold;
		public static int hp;
		public static int lvl;
		
		public static string pet;
		public static int pethp;
		public static int petlvl;
		
		public static void ShowStatus()
		{
			PABCSystem.PABCSystem.Writeln("ZPGQuest");
			PABCSystem.PABCSystem.Writeln("");
			
			PABCSystem.PABCSystem.Write("Name: ");
			// Fills name from input after the prompt. The following Readln discards the rest of
			// that input line.
			PABCSystem.PABCSystem.Read(ref name);
			PABCSystem.PABCSystem.Readln();
			
			PABCSystem.PABCSystem.Write("Gold: ");
			PABCSystem.PABCSystem.Writeln(gold);
			PABCSystem.PABCSystem.Write("HP: ");
			PABCSystem.PABCSystem.Writeln(hp);
			PABCSystem.PABCSystem.Write("LVL: ");
			PABCSystem.PABCSystem.Writeln(lvl);
			
			PABCSystem.PABCSystem.Writeln("");
			
			PABCSystem.PABCSystem.Write("Pet: ");
			PABCSystem.PABCSystem.Writeln(pet);
			PABCSystem.PABCSystem.Write("HP: ");
			PABCSystem.PABCSystem.Writeln(pethp);
			PABCSystem.PABCSystem.Write("LVL: ");
			PABCSystem.PABCSystem.Writeln(petlvl);
			
			PABCSystem.PABCSystem.Writeln("");
			
			// Blocks until the user ends a line, so the status stays on screen.
			PABCSystem.PABCSystem.Readln();
		}

		public static void Main()
		{
			EnsureInitialized();
			ResetStats();
			ShowStatus();
		}

		public static bool Initialized;
		/// <summary>
		/// Initialized is set before any setup call, so later calls return at once and the two
		/// __CONFIG__.Add calls never run twice. CRT setup runs last and may halt the program.
		/// </summary>
		public static void EnsureInitialized()
		{
			if (!Initialized) 
			{
				Initialized = true;
				PABCSystem.PABCSystem.IsConsoleApplication = true;
				PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
				PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
				PABCSystem_implementation______.PABCSystem_implementation______.RunInitialization();
				PABCExtensions_implementation______.PABCExtensions_implementation______.RunInitialization();
				__RunMode_implementation______.__RunMode_implementation______.RunInitialization();
				CRT_implementation______.CRT_implementation______.RunInitialization();
			}
		}

		public static void ResetStats()
		{
			// Starts empty; ShowStatus replaces it with the name the user types.
			name = "";
			
			gold = 100;
			hp = 100;
			lvl = 1;
			
			pet = "Dog";
			pethp = 100;
			petlvl = 1;
		}
	}
}
