using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Gartavo
{
    /// <summary>
    /// The program's texts, read once from Texts.ini beside Gartavo.exe: "[Section]" lines open a
    /// section and "Key=Text" lines fill it; lines before the first section form the common
    /// section "", which also answers the keys that a form's own section does not hold. A text
    /// keeps the spaces it ends with; "\n" in it is a line break.
    /// </summary>
    public class ResText
    {
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ResText(string fileName)
        {
            string section = "";
            foreach (string raw in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                string line = raw.TrimStart();
                int eq = line.IndexOf('=');
                if (line.StartsWith("[") && line.TrimEnd().EndsWith("]"))
                {
                    section = line.TrimEnd().Substring(1, line.TrimEnd().Length - 2);
                }
                else if (eq > 0 && !line.StartsWith(";"))
                {
                    texts[section + "." + line.Substring(0, eq).Trim()] = line.Substring(eq + 1).TrimStart().Replace("\\n", "\n");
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
