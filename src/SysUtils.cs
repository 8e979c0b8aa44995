/*
 * Copies files to or from a console by running the xbcp tool, appending the tool's standard output
 * to a buffer the caller passes in.
 */
using System.Diagnostics;
using System.Text;

namespace GALROREL.Tools.Xbox360Remote.gui
{
    public class SysUtils
    {
        public static void XboxCopy(string source, string target, string xbox, bool recursive, StringBuilder output)
        {
            ProcessStartInfo info = new ProcessStartInfo("xbcp",
                "/x:" + xbox + (recursive ? " /r" : "") + " /y \"" + source + "\" \"" + target + "\"");
            info.RedirectStandardOutput = true;
            Process process = Process.Start(info);
            // Output is read to the end before waiting, so a full pipe cannot stall the tool while
            // this method waits for it.
            output.Append(process.StandardOutput.ReadToEnd());
            process.WaitForExit();
        }
    }
}
