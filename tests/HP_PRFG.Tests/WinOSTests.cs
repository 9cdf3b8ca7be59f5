/*
 * Each case swaps Environment's cached OperatingSystem for a Win32NT one, checks WinOS's code,
 * name and service pack, then restores the original.
 */
using System;
using System.Reflection;
using Xunit;

public class WinOSTests
{
	[Theory]
	[InlineData(4, 10, 1, "Windows 98")]
	[InlineData(4, 90, 2, "Windows ME")]
	[InlineData(4, 0, 3, "Windows NT4")]
	[InlineData(5, 0, 4, "Windows 2000")]
	[InlineData(5, 1, 5, "Windows XP")]
	[InlineData(5, 2, 6, "Windows 2003 Server")]
	[InlineData(6, 0, 7, "Windows Vista")]
	[InlineData(6, 1, 0, "Unbekannt")]
	public void NamesTheVersionItRunsOn(int major, int minor, int os, string name)
	{
		FieldInfo cached = typeof(Environment).GetField("os", BindingFlags.Static | BindingFlags.NonPublic);
		object old = cached.GetValue(null);
		cached.SetValue(null, Activator.CreateInstance(typeof(OperatingSystem), BindingFlags.Instance | BindingFlags.NonPublic, null,
			new object[] { PlatformID.Win32NT, new Version(major, minor), "Service Pack 2" }, null));
		try
		{
			Assert.Equal(os, WinOS.getOS());
			Assert.Equal(name, WinOS.getOSString());
			Assert.Equal("Service Pack 2", WinOS.getSP());
		}
		finally
		{
			// Restoring in finally keeps the fake version out of other tests even when an
			// assertion fails.
			cached.SetValue(null, old);
		}
	}
}
