/*
 * Reads typed values from standard input through a one-line buffer and a cursor, and writes
 * objects to standard output. peek loads a line only when none is held, reports '\n' at its end
 * and -1 once input is exhausted. read_symbol moves the cursor, or drops the line after handing
 * out '\n'. ReadLexem collects a whitespace-delimited token, which the numeric reads parse with
 * the invariant culture. readln discards whatever remains of the current line.
 */
using System;
using System.Globalization;
using System.Numerics;

namespace PABCSystem
{
	/// <summary>
	/// Reads the console's input one line at a time; "\n" stands for the end of the current line.
	/// </summary>
	public class ConsoleIOSystem : IOSystem
	{
		/// <summary>
		/// Null means no line is loaded, so the next peek reads one.
		/// </summary>
		string line;
		int position;
		IFormatProvider invariant = CultureInfo.InvariantCulture;
		
		public int peek()
		{
			if (line == null)
			{
				line = Console.In.ReadLine();
				position = 0;
				if (line == null)
					return -1;
			}
			// With line "ab" and position 2, peek returns '\n', and read_symbol then clears the
			// line.
			return position < line.Length ? line[position] : '\n';
		}
		
		public char read_symbol()
		{
			int c = peek();
			if (c == '\n')
				line = null;
			else
				position++;
			return (char)c;
		}
		
		public void read(ref int x)
		{
			x = int.Parse(ReadLexem(), invariant);
		}

		public void read(ref Double x)
		{
			x = Double.Parse(ReadLexem(), invariant);
		}

		public void read(ref Char x)
		{
			x = read_symbol();
		}
		
		public void read(ref String x)
		{
			x = "";
			// At end of input x stays empty.
			if (peek() >= 0)
			{
				x = line.Substring(position);
				// The line stays loaded with the cursor at its end, so the next peek returns '\n'
				// instead of reading a new line.
				position = line.Length;
			}
		}

		public void read(ref Byte x)
		{
			x = Byte.Parse(ReadLexem(), invariant);
		}

		public void read(ref SByte x)
		{
			x = SByte.Parse(ReadLexem(), invariant);
		}

		public void read(ref Int16 x)
		{
			x = Int16.Parse(ReadLexem(), invariant);
		}

		public void read(ref UInt16 x)
		{
			x = UInt16.Parse(ReadLexem(), invariant);
		}

		public void read(ref UInt32 x)
		{
			x = UInt32.Parse(ReadLexem(), invariant);
		}

		public void read(ref Int64 x)
		{
			x = Int64.Parse(ReadLexem(), invariant);
		}

		public void read(ref UInt64 x)
		{
			x = UInt64.Parse(ReadLexem(), invariant);
		}

		public void read(ref Single x)
		{
			x = Single.Parse(ReadLexem(), invariant);
		}
		
		public void read(ref Boolean x)
		{
			// Unlike the other reads, no format provider is passed here.
			x = Boolean.Parse(ReadLexem());
		}
		
		public void read(ref BigInteger x)
		{
			x = BigInteger.Parse(ReadLexem(), invariant);
		}
		
		public void readln()
		{
			// If no line is loaded, this peek reads a fresh line, which is then discarded whole.
			peek();
			line = null;
		}
		
		public String ReadLine()
		{
			String x = "";
			read(ref x);
			readln();
			return x;
		}
		
		public String ReadLexem()
		{
			// Line ends count as whitespace, so skipping can move across several lines. At end of
			// input the token is "".
			while (peek() >= 0 && Char.IsWhiteSpace((char)peek()))
				read_symbol();
			String lexem = "";
			while (peek() >= 0 && !Char.IsWhiteSpace((char)peek()))
				lexem += read_symbol();
			return lexem;
		}
		
		public void write(object obj)
		{
			Console.Write(obj);
		}
		
		public unsafe void write(void* p)
		{
			// Pointers are written as their IntPtr value.
			write((IntPtr)p);
		}

		public void writeln()
		{
			Console.WriteLine();
		}
	}
}
