using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Gartavo
{
    /// <summary>
    /// The program's texts, read once from Texts.ini beside Gartavo.exe: "[Section]" lines open a
    /// section and "Key=Text" lines fill it; lines before the first section form the common
    /// section "", which also answers the keys that a form's own section does not hold.
    /// </summary>
    public class ResText
    {
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ResText(string fileName)
        {
            string section = "";
            foreach (string raw in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2);
                }
                else if (eq > 0 && !line.StartsWith(";"))
                {
                    texts[section + "." + line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim().Replace("\\n", "\n");
                }
            }
        }

        public string GetResText(string section, string key, string defaultText)
        {
            string text;
            if (texts.TryGetValue(section + "." + key, out text) || texts.TryGetValue("." + key, out text))
            {
                return text;
            }
            return defaultText;
        }
    }
}
