using System;
using System.Collections.Generic;
using System.IO;

namespace SytaVik
{
    /// <summary>
    /// Named user values, one "key=value" line each in usersettings.txt of the program's data
    /// folder.
    /// </summary>
    public static class AppDataUserSettingsUtils
    {
        private static string FilePath
        {
            get { return Path.Combine(CommonUtils.GetAppDataDir(), "usersettings.txt"); }
        }

        public static void WriteValue<T>(string key, T value)
        {
            List<string> lines = File.Exists(FilePath) ? new List<string>(File.ReadAllLines(FilePath)) : new List<string>();
            lines.RemoveAll(line => line.StartsWith(key + "="));
            lines.Add(key + "=" + Convert.ToString(value));
            File.WriteAllLines(FilePath, lines.ToArray());
        }

        public static T ReadValue<T>(string key, T defaultValue)
        {
            if (File.Exists(FilePath))
            {
                foreach (string line in File.ReadAllLines(FilePath))
                {
                    if (line.StartsWith(key + "="))
                        return (T)Convert.ChangeType(line.Substring(key.Length + 1), typeof(T));
                }
            }
            return defaultValue;
        }
    }
}
