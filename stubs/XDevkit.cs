// Stand-in for the devkit and the XDK's XDevkit library: a title runs as a local program.
using System;
using System.Diagnostics;
using System.Threading;

namespace XDevkit
{
    public class XboxConsole
    {
        private string name;

        public XboxConsole(string name)
        {
            this.name = name;
        }

        public void Reboot(string title, string cmdLine, Action<string> debugString, Action<int> stopped)
        {
            string path = title.Replace("devkit:", "devkits/" + name).Replace('\\', '/');
            ProcessStartInfo info = new ProcessStartInfo(path, cmdLine);
            info.RedirectStandardOutput = true;
            Process process = Process.Start(info);
            new Thread(delegate() {
                string line;
                while((line = process.StandardOutput.ReadLine()) != null) {
                    debugString(line);
                }
                process.WaitForExit();
                stopped(process.ExitCode);
            }).Start();
        }
    }
}
