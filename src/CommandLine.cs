/*
 * Parses "name=value" arguments into a dictionary and exposes six settings as properties, each of
 * which looks up its name on every read.
 */
using System;
using System.Collections.Generic;

namespace SmartSignSpool {
    public class CommandLine {
        /// <summary>
        /// OrdinalIgnoreCase makes "PERCORSO" and "percorso" the same key, and because the indexer
        /// assigns, a repeated name keeps its last value.
        /// </summary>
        private Dictionary<string, string> _values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Each argument is "name=value", split at the first '='; the name is read in any case.
        /// </summary>
        public CommandLine(string[] args) {
            foreach (var arg in args) {
                int pos = arg.IndexOf('=');
                // Arguments without '=' are skipped, and an argument that starts with '=' is
                // stored under an empty name.
                if (pos >= 0)
                    _values[arg.Substring(0, pos)] = arg.Substring(pos + 1);
            }
        }

        private string Value(string name) {
            string value;
            // TryGetValue leaves value null for an absent name, and the tests expect such a name
            // to read as "".
            _values.TryGetValue(name, out value);
            return value.ToText();
        }

        public string Percorso { get { return Value("percorso"); } }
        public string Template { get { return Value("template"); } }
        public string AvviaFirma { get { return Value("avviafirma"); } }
        public string Conferma { get { return Value("conferma"); } }
        public string SkipMessaggi { get { return Value("skipmessaggi"); } }
        public string SkipWait { get { return Value("skipwait"); } }
    }
}
