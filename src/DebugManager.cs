/*
 * Starts a title on a console. InitDM joins the watson's game arguments into a command line, marks
 * the title as running and reboots into it, and the stop callback stores the exit value and clears
 * the running flag. Machine and TitlePath must be set before InitDM is called.
 */
using System;
using System.Collections;
using XDevkit;

namespace GALROREL.Tools.Xbox360Remote.gui
{
    public class DebugManager
    {
        private IXBoxWatson watson;
        public string Machine;
        public string TitlePath;

        public DebugManager(IXBoxWatson watson)
        {
            this.watson = watson;
        }

        public void InitDM()
        {
            string cmdLine = "";
            foreach(DictionaryEntry entry in watson.GameArguments) {
                // Each entry adds " -key value", so the command line begins with a space.
                cmdLine += " -" + entry.Key + " " + entry.Value;
            }
            watson.TitleRunning = true;
            new XboxConsole(Machine).Reboot(TitlePath, cmdLine, Console.WriteLine, delegate(int returnValue) {
                watson.XApiReturnValue = returnValue;
                watson.TitleRunning = false;
            });
        }
    }
}
