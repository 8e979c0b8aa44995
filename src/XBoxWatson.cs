/*
 * A plain holder for IXBoxWatson state; GameArguments is an OrderedDictionary, so DebugManager
 * passes arguments in insertion order.
 */
using System.Collections;
using System.Collections.Specialized;

namespace GALROREL.Tools.Xbox360Remote.gui
{
    public class XBoxWatson : IXBoxWatson
    {
        public IDictionary GameArguments { get; } = new OrderedDictionary();
        public bool TitleRunning { get; set; }
        public int XApiReturnValue { get; set; }
    }
}
