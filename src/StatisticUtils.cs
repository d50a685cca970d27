using System;
using System.Collections.Generic;
using System.IO;

namespace SytaVik
{
    /// <summary>
    /// Counts the tasks run each day, one "yyyy-MM-dd count" line per day in statistic.txt of
    /// the program's data folder.
    /// </summary>
    public static class StatisticUtils
    {
        private static readonly object _lock = new object();

        private static string FilePath
        {
            get { return Path.Combine(CommonUtils.GetAppDataDir(), "statistic.txt"); }
        }

        private static string Today
        {
            get { return DateTime.Now.ToString("yyyy-MM-dd"); }
        }

        public static void IncrementCurrentDayTasksStatistic()
        {
            lock (_lock)
            {
                List<string> lines = File.Exists(FilePath) ? new List<string>(File.ReadAllLines(FilePath)) : new List<string>();
                int count = GetCurrentDayTasksStatistic() + 1;
                lines.RemoveAll(line => line.StartsWith(Today + " "));
                lines.Add(Today + " " + count);
                File.WriteAllLines(FilePath, lines.ToArray());
            }
        }

        public static int GetCurrentDayTasksStatistic()
        {
            lock (_lock)
            {
                if (File.Exists(FilePath))
                {
                    foreach (string line in File.ReadAllLines(FilePath))
                    {
                        if (line.StartsWith(Today + " "))
                            return int.Parse(line.Substring(Today.Length + 1));
                    }
                }
                return 0;
            }
        }
    }
}
