/*
 * Stand-in for the cockpit host application, which is not part of this project: its module
 * manager, its application object and its configuration file of KEY=value lines.
 */
using System.Collections.Generic;
using System.IO;
using SimCards;

namespace SismoFlightSimModules
{
    public class SismoApp
    {
    }

    public class SismoFlightSimModsMger
    {
        public SismoApp SismoApplication { get; set; } = new SismoApp();
    }

    public static class ModulesCfg
    {
        /// <summary>
        /// The host's configuration file; the host points it at its own file.
        /// </summary>
        public static string ConfigFilePath { get; set; } = "config.ini";

        /// <summary>
        /// Stores value under key in the configuration file, replacing the key's line or adding it.
        /// </summary>
        public static void WriteConfigField(string key, string value)
        {
            List<string> lLines = new List<string>(File.ReadAllLines(ConfigFilePath));
            int i = gff.IndexOfField(lLines, key);
            if (i < 0)
                lLines.Add(key + "=" + value);
            else
                lLines[i] = key + "=" + value;
            File.WriteAllLines(ConfigFilePath, lLines);
        }
    }
}

namespace SimCards
{
    /// <summary>
    /// Reads the fields of the host's configuration file.
    /// </summary>
    public static class gff
    {
        /// <summary>
        /// The value stored under key in lines, or null when the key is not there.
        /// </summary>
        public static string ReadField(List<string> lines, string key)
        {
            int i = IndexOfField(lines, key);
            return i < 0 ? null : lines[i].Substring(key.Length + 1);
        }

        internal static int IndexOfField(List<string> lines, string key)
        {
            return lines.FindIndex(l => l.StartsWith(key + "=", System.StringComparison.Ordinal));
        }
    }
}
