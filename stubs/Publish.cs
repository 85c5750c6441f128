// Stand-in for System.EnterpriseServices.Internal.Publish, used off Windows only: Mono's
// own leaves GacInstall and GacRemove unimplemented, so each call is handed on to gacutil,
// which installs into and removes from Mono's GAC.
using System.Diagnostics;
using System.IO;

namespace System.EnterpriseServices.Internal
{
    public class Publish
    {
        public void GacInstall(string AssemblyPath)
        {
            Gacutil("-i \"" + AssemblyPath + "\"");
        }

        public void GacRemove(string AssemblyPath)
        {
            Gacutil("-u \"" + Path.GetFileNameWithoutExtension(AssemblyPath) + "\"");
        }

        static void Gacutil(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("gacutil", arguments);
            info.UseShellExecute = false;
            Process.Start(info).WaitForExit();
        }
    }
}
