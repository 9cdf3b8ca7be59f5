using System;

/// <summary>
/// WinOS provides information about the current Windows version.
/// This is a very simple Windows version detection which supports
/// Win98, WinME, WinNT4, Win2000, WinXP, Win2003 and WinVista.
/// Check MSDN for other Windows versions
/// </summary>
public static class WinOS
{
	/// <summary>
	/// Constants returned by getOS.
	/// </summary>
	public static readonly int  Unknown     =0,
	Win98         =1,
	WinME         =2,
	WinNT4        =3,
	Win2000       =4,
	WinXP         =5,
	Win2003       =6,
	WinVista      =7;

	// Simple Windows Version Detection
	/// <summary>
	/// returns a constant whose name corresponds to the respective OS.
	/// </summary>
	public static int getOS()
	{
		// Get the OS version object.
		Version v=Environment.OSVersion.Version;
		// Only exact major/minor pairs match, so any version not listed, such as 6.1 or 10.0,
		// yields Unknown.
		if (v.Major==4 && v.Minor==10)    return Win98;
		if (v.Major==4 && v.Minor==90)    return WinME;
		if (v.Major==4 && v.Minor==0)     return WinNT4;
		if (v.Major==5 && v.Minor==0)     return Win2000;
		if (v.Major==5 && v.Minor==1)     return WinXP;
		if (v.Major==5 && v.Minor==2)     return Win2003;
		if (v.Major==6 && v.Minor==0)     return WinVista;
		return Unknown;
	}
	// Use getOSString() to get a string for information output etc.
	/// <summary>
	/// Returns the current operating system.
	/// </summary>
	public static String getOSString()
	{
		// Case labels repeat the numbers of the fields above because readonly fields are not
		// constants and cannot serve as labels, so changing a field's value means changing its
		// case here too.
		switch (getOS())
		{
			case 1 :  return "Windows 98";
			case 2 :  return "Windows ME";
			case 3 :  return "Windows NT4";
			case 4 :  return "Windows 2000";
			case 5 :  return "Windows XP";
			case 6 :  return "Windows 2003 Server";
			case 7 :  return "Windows Vista";
			default:  return "Unbekannt";
		}
	}
	public static String getSP()
	{
		return Environment.OSVersion.ServicePack;
	}
}
