/*
 * Parses command-line arguments into an ordered map from option name, without its leading dash, to
 * value. Tokens that neither start with a dash nor follow an option are skipped, and callers can
 * read entries, remove them or take the whole map.
 */
using System.Collections.Specialized;

namespace GALROREL.Tools.Xbox360Remote.gui.cmd
{
    public class Arguments
    {
        private OrderedDictionary parameters = new OrderedDictionary();

        public Arguments(string[] args)
        {
            for(int i = 0; i < args.Length; i++) {
                if(args[i].StartsWith("-")) {
                    // An option with no value after it has an empty one.
                    bool hasValue = i + 1 < args.Length && !args[i + 1].StartsWith("-");
                    // For {"-map","a","-fast"}, map gets "a" and i moves past it, while fast gets
                    // an empty value; a repeated option keeps its first position but takes its
                    // last value.
                    parameters[args[i].Substring(1)] = hasValue ? args[++i] : "";
                }
            }
        }

        public string this[string name]
        {
            // A name that is not present gives null.
            get { return (string)parameters[name]; }
        }

        public void deleteFromAvailableCommandLines(string name)
        {
            parameters.Remove(name);
        }

        public OrderedDictionary getParameters()
        {
            return parameters;
        }
    }
}
