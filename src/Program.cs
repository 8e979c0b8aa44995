/*
 * Either copies files to an Xbox devkit or launches and watches a title there, depending on the
 * command line. With the copy option, it copies the source path to a folder under this host's
 * devkit folder and exits. Otherwise it forwards the remaining options to the game and starts a
 * DebugManager. It then polls until the title stops and returns the title's reported value as the
 * exit code.
 */
using System;
using System.Threading;
using System.Text;
using GALROREL.Tools.Xbox360Remote.gui;
using GALROREL.Tools.Xbox360Remote.gui.cmd;

namespace GALROREL.Tools.Xbox360Remote.gui.cmd.XboxWatsonCmd
{
    class Program
    {
        static int Main(string[] args)
        {
            string targetXbox = null;
            string testRunnerIp = "";
            // Default root is devkit:\ plus this machine's name, e.g. devkit:\HOST\, and the
            // titlePath option is appended to it.
            String titlePath = "devkit:\\" + System.Environment.MachineName + "\\";

            Arguments commands = new Arguments(args);

            if(commands["targetXbox"] != null) {
                targetXbox = commands["targetXbox"];
                // Removing handled keys keeps them out of the game arguments forwarded below.
                commands.deleteFromAvailableCommandLines("targetXbox");
            }
            if(commands["titlePath"] != null) {
                titlePath += commands["titlePath"];
                commands.deleteFromAvailableCommandLines("titlePath");
            }
            if(commands["copy"] != null) {
                if ((commands["sourcepath"] == null)
                 || (commands["targetpath"] == null)) {
                    Console.Out.WriteLine("Format: XboxWatsonCmd.exe -copy -sourcepath -targetpath");
                    return 1;
                }
                // The path is rebuilt from the root, so any titlePath option does not affect the
                // copy target.
                titlePath = "devkit:\\" + System.Environment.MachineName + "\\";
                titlePath += commands["targetpath"];
                string sPath = commands["sourcepath"];
                sPath = sPath.Replace('/','\\');
                StringBuilder rs = new StringBuilder();
                Console.Out.WriteLine("Sourcepath:" + sPath + " targetpath:" + titlePath);
                SysUtils.XboxCopy(sPath, titlePath, targetXbox, true, rs);
                // Exits with 0 after the copy call, whatever was written into rs.
                return 0;
            }
            Console.Out.Write("Format: XboxWatsonCmd.exe");
            Console.Out.Write(" TestRunnerIp:" + testRunnerIp);
            Console.Out.WriteLine(" TargetXboxIp:" + targetXbox);

            IXBoxWatson xboxWatson = new XBoxWatson();

            // Only options not deleted above reach the game.
            foreach (System.Collections.DictionaryEntry entry in commands.getParameters()) {
                xboxWatson.GameArguments.Add(entry.Key, entry.Value);
            }


            DebugManager dbgMgr = new DebugManager(xboxWatson);
        
            dbgMgr.Machine = targetXbox;
            dbgMgr.TitlePath = titlePath;
            // Machine and TitlePath are set before InitDM so it starts with them.
            dbgMgr.InitDM();
            // Polls every half second until the title is reported as stopped.
            while (xboxWatson.TitleRunning != false)
                Thread.Sleep(500);
            
            
            return (xboxWatson.XApiReturnValue);
        }
    }
}
