using System;
using System.Collections.Generic;

namespace QuavoNia
{
    /// <summary>
    /// Reads "-name value" options. An option followed by another option or by nothing is a flag.
    /// Names match without regard to case.
    /// </summary>
    public class CommandLineArguments
    {
        private readonly Dictionary<string, string> _parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public CommandLineArguments(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("-"))
                    continue;
                if (i + 1 < args.Length && !args[i + 1].StartsWith("-"))
                    _parameters[args[i].Substring(1)] = args[++i];
                else
                    _parameters[args[i].Substring(1)] = "true";
            }
        }

        /// <summary>
        /// The option's value, or null when the option is absent.
        /// </summary>
        public string this[string name]
        {
            get
            {
                string value;
                return _parameters.TryGetValue(name, out value) ? value : null;
            }
        }
    }
}
