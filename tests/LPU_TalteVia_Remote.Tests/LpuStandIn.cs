using System;
using System.Diagnostics;
using System.IO;

namespace LPU_TalteVia_Remote.Tests
{
    /// <summary>The stand-in LPU (stubs/lpu-unit), linked under a COM name in the program's working folder.</summary>
    internal sealed class LpuStandIn : IDisposable
    {
        private readonly Process Unit;

        public LpuStandIn(string folder, string portName)
        {
            string Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(Root, "stubs")))
            {
                Root = Path.GetDirectoryName(Root.TrimEnd(Path.DirectorySeparatorChar));
            }
            string Script = Path.Combine(Root, "stubs", "lpu-unit", "lpu_unit.py");
            Unit = Process.Start(new ProcessStartInfo("python3", $"\"{Script}\" --port {portName} --dir \"{folder}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The stand-in says where it is linked once the link is in place
            Unit.StandardOutput.ReadLine();
        }

        /// <summary>Stops the unit answering without closing its line, as a hung unit would.</summary>
        public void Hang()
        {
            Process.Start("kill", "-STOP " + Unit.Id).WaitForExit();
        }

        public void Resume()
        {
            Process.Start("kill", "-CONT " + Unit.Id).WaitForExit();
        }

        public void Dispose()
        {
            Resume();
            Unit.Kill();
            Unit.WaitForExit();
        }
    }
}
