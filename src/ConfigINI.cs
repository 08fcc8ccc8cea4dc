using System;
using System.Collections.Generic;
using System.IO;

namespace C_Windows_1
{
    /// <summary>
    /// Reads and writes "key=value" lines under "[section]" headers of one INI file. Section and
    /// key names match without regard to case; a missing value reads as "".
    /// </summary>
    public class ConfigINI
    {
        private string path;

        public ConfigINI(string INIPath)
        {
            path = INIPath;
        }

        public bool ExistINIFile()
        {
            return File.Exists(path);
        }

        /// <summary>
        /// Replaces the key's line in the section, or adds it at the end of the section, or adds
        /// the section at the end of the file.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int i = lines.FindIndex(line => IsSection(line, Section));
            if (i < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                for (i++; i < lines.Count && !lines[i].Trim().StartsWith("[") && !IsKey(lines[i], Key); i++)
                {
                }
                if (i < lines.Count && IsKey(lines[i], Key))
                {
                    lines[i] = Key + "=" + Value;
                }
                else
                {
                    lines.Insert(i, Key + "=" + Value);
                }
            }
            File.WriteAllLines(path, lines);
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            bool inSection = false;
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().StartsWith("["))
                {
                    inSection = IsSection(line, Section);
                }
                else if (inSection && IsKey(line, Key))
                {
                    return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            return "";
        }

        private static bool IsSection(string line, string section)
        {
            return string.Equals(line.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsKey(string line, string key)
        {
            int equals = line.IndexOf('=');
            return equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }
    }
}
