// Stand-in for the .NET Framework's Publish, which Mono does not implement: Mono's gacutil does the work.
using System.Diagnostics;

namespace System.EnterpriseServices.Internal
{
	public class Publish
	{
		public void GacInstall(string AssemblyPath)
		{
			Process gacutil = Process.Start(new ProcessStartInfo("gacutil", "-i \"" + AssemblyPath + "\"") { UseShellExecute = false });
			gacutil.WaitForExit();
			if (gacutil.ExitCode != 0)
				throw new Exception("gacutil could not install " + AssemblyPath);
		}
	}
}
