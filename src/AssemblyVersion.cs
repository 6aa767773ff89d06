using System.Reflection;

[assembly: AssemblyCopyright("Copyright 2012 to current year.  MELNOVO Solutions Limited and its subsidiaries. All rights reserved.")]
[assembly: AssemblyProduct("MELNOVO Core")]
[assembly: AssemblyDescription("Global WCF Service & Data Contracts")]
[assembly: AssemblyCompany("MELNOVO Solutions Limited")]
[assembly: AssemblyFileVersion("1.2.2.0")]
[assembly: AssemblyVersion("1.2.2.0")]
[assembly: AssemblyInformationalVersion("1.2.2.0[21375]")]

/// <summary>
/// Each constant must be kept equal to its matching attribute above by hand, because nothing links
/// them.
/// </summary>
internal class AssemblyVersion
{
	public const string kCopyright = "Copyright 2012 to current year.  MELNOVO Solutions Limited and its subsidiaries. All rights reserved.";
	public const string kProductName = "MELNOVO Core";
	public const string kDescription = "Global WCF Service & Data Contracts";
	public const string kCompanyName = "MELNOVO Solutions Limited";
	public const string kFileVersion = "1.2.2.0";
	public const string kAssemblyVersion = "1.2.2.0";
	public const string kProductVersion = "1.2.2.0[21375]";
	public const string kBuildNumber = "21375";
	public const string kBuildDate = "(WINDOWS-NT 6.1)  (23 Nov 2015 : 19:34)";
}
