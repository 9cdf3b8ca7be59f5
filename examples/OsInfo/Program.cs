/*
 * Prints the Windows version name and service pack on one line.
 */
using System;

static class Program
{
	static void Main()
	{
		Console.WriteLine(WinOS.getOSString() + " " + WinOS.getSP());
	}
}
