using System;
using System.EnterpriseServices.Internal;

namespace InstallLJUDNET
{
	/// <summary>
	/// Used to install the LJUDDotNet.dll assembly into GAC
	/// </summary>
	class GacInstaller
	{
		/// <summary>
		/// The main entry point for the application:  Installs a assembly file to the global assembly cache (GAC)
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Publish gac = new Publish();

			string assemblyFile = "LJUDDotNet.dll";
			if (args.Length > 0)
			{
				int i = 0;
				// Rejoins arguments with single spaces so an unquoted path with spaces still
				// works; repeated spaces collapse to one.
				foreach(string arg in args)
				{
					if (i++ == 0)
						assemblyFile = arg;
					else
						assemblyFile += " " + arg;
				}
			}
			try 
			{
				gac.GacInstall(assemblyFile);
			} 
			catch (System.Exception ex) 
			{
				Console.WriteLine("Error: " + ex.ToString());
				// Waits for input only after an error.
				Console.In.Read();
			}
		}
	}
}
