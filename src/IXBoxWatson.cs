/*
 * State shared with DebugManager: the arguments to pass, whether the title is running, and its
 * exit value.
 */
using System.Collections;

namespace GALROREL.Tools.Xbox360Remote.gui
{
    public interface IXBoxWatson
    {
        IDictionary GameArguments { get; }
        bool TitleRunning { get; set; }
        int XApiReturnValue { get; set; }
    }
}
