/*
 * Installs four fixed assemblies into the global assembly cache, or removes them, using the
 * Publish class; at most one argument picks the direction.
 */
using System;
using System.EnterpriseServices.Internal;

namespace GACTool
{
    class Program
    {
        static void Usage()
        {
            Console.WriteLine("此实用程序将当前工具组 .net 程序集安装到 GAC。");
            Console.WriteLine("GACTool  将当前工具组的 .net 程序集安装到 GAC");
            Console.WriteLine("GACTool -r 从 GAC 删除当前工具组的程序集。");
        }

        static void Main(string[] args)
        {
            // Two or more arguments print usage and exit without touching the cache, while zero
            // arguments install.
            if (args.Length > 1)
            {
                Usage();
                return;

            }
            bool isRemove = false;
            if (args.Length == 1)
            {
                // Only "-r" or "-R" select removal; any other single argument, such as "-x",
                // installs rather than printing usage.
                if (args[0] == "-r" || args[0] == "-R")
                {
                    isRemove = true;
                }
                else
                {
                    isRemove = false;
                }
            }
            Publish publish = new Publish();
            if (!isRemove)
            {
                publish.GacInstall("Connect.Interop.dll");
                publish.GacInstall("Btil.Interop.dll");
                publish.GacInstall("ConnectionMonitor.exe");
                publish.GacInstall("TargetManagement.Core.dll");
            }
            else
            {
                // Removal passes the same four names as installation, so the two lists must be
                // kept matching.
                publish.GacRemove("Connect.Interop.dll");
                publish.GacRemove("Btil.Interop.dll");
                publish.GacRemove("ConnectionMonitor.exe");
                publish.GacRemove("TargetManagement.Core.dll");
            }
        }
    }
}
