/*
 * Tests the console program end to end and the console I/O system directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Numerics;
using Xunit;

public class ZPGQuestTests
{
	[Fact]
	public void ShowsTheStatusScreenInATerminal()
	{
		// Runs the program under script inside an 80 by 24 pseudo-terminal. The -e option passes
		// the child's exit code through.
		var start = new ProcessStartInfo("script", "-qec \"stty cols 80 rows 24; mono ZPGQuest.exe\" /dev/null")
		{
			WorkingDirectory = Path.GetDirectoryName(typeof(ZPGQuest.ZPGQuest).Assembly.Location),
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			UseShellExecute = false,
		};
		var program = Process.Start(start);
		// Supplies a name, then an empty line.
		program.StandardInput.Write("John Smith\n\n");
		program.StandardInput.Close();
		string screen = program.StandardOutput.ReadToEnd().Replace("\r", "");
		program.WaitForExit();
		Assert.Matches("ZPGQuest\n\nName: [^\n]*Gold: 100\nHP: 100\nLVL: 1\n\nPet: Dog\nHP: 100\nLVL: 1\n\n", screen);
		Assert.Equal(0, program.ExitCode);
	}

	[Fact]
	public void ReadsAndWritesTheConsole()
	{
		PABCSystem_implementation______.PABCSystem_implementation______.RunInitialization();
		var io = PABCSystem.PABCSystem.CurrentIOSystem;
		// "skipped" is dropped by readln. The char read then gets the leading space of " x tail",
		// and the string read takes the rest of that line.
		Console.SetIn(new StringReader("12 2.5 True 123456789012345678901 skipped\n x tail\nnext line\nskipped line\nabc"));
		int number = 0;
		double real = 0;
		bool flag = false;
		BigInteger big = 0;
		char symbol = 'a';
		string text = null;
		io.read(ref number);
		io.read(ref real);
		io.read(ref flag);
		io.read(ref big);
		io.readln();
		io.read(ref symbol);
		io.read(ref text);
		Assert.Equal((12, 2.5, true, BigInteger.Parse("123456789012345678901"), ' ', "x tail"), (number, real, flag, big, symbol, text));
		Assert.Equal('\n', io.peek());
		io.readln();
		Assert.Equal("next line", io.ReadLine());
		// Reads "skipped line" and discards it, so the number read below meets "abc" and fails to
		// parse.
		io.readln();
		Assert.Throws<FormatException>(() => io.read(ref number));
		io.readln();
		// The failed read left "abc" consumed, so readln clears it and peek finds the input
		// exhausted.
		Assert.Equal(-1, io.peek());
		var output = new StringWriter();
		Console.SetOut(output);
		PABCSystem.PABCSystem.Writeln(5);
		Assert.Equal("5" + Environment.NewLine, output.ToString());
	}
}
