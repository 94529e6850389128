/*
 * Contract for a console-style input and output backend. It covers peeking and reading single
 * characters, typed reads into ref arguments for each primitive and BigInteger, line and token
 * reads, and writing objects or raw pointers.
 */
using PABCSystem;
using System;
using System.Numerics;

namespace PABCSystem
{
	public interface IOSystem
	{
		int peek();
		
		char read_symbol();
		
		void read(ref int x);

		void read(ref Double x);

		void read(ref Char x);
		
		void read(ref String x);

		void read(ref Byte x);

		void read(ref SByte x);

		void read(ref Int16 x);

		void read(ref UInt16 x);

		void read(ref UInt32 x);

		void read(ref Int64 x);

		void read(ref UInt64 x);

		void read(ref Single x);
		
		void read(ref Boolean x);
		
		void read(ref BigInteger x);
		
		void readln();
		
		String ReadLine();
		
		String ReadLexem();
		
		void write(object obj);
		
		unsafe void write(void* p);

		void writeln();
	}
}
