using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Microsoft.Win32;
using Mono.Data.Sqlite;

namespace SytaVik
{
    public static class CommonUtils
    {
        private const string BuyLink = "http://www.vendor-site.example/buy";

        public static void LogError(string text)
        {
            try
            {
                File.AppendAllText(Path.Combine(GetAppDataDir(), "error.log"), string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, text, Environment.NewLine));
            }
            catch
            {
            }
        }

        public static string GetAppDataDir()
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SytaVik");
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Deletes every file and sub-folder inside path and keeps path itself; what cannot be
        /// deleted is skipped.
        /// </summary>
        public static void EmptyFolderRecursive(string path)
        {
            foreach (string file in Directory.GetFiles(path))
            {
                try { File.Delete(file); } catch { }
            }
            foreach (string dir in Directory.GetDirectories(path))
            {
                try
                {
                    EmptyFolderRecursive(dir);
                    Directory.Delete(dir);
                }
                catch { }
            }
        }

        /// <summary>
        /// At any depth under path, deletes the files whose names match pattern and empties the
        /// folders whose names match it.
        /// </summary>
        public static void EmptyFolderRecursiveWithPattern(string path, string pattern)
        {
            foreach (string file in Directory.GetFiles(path, pattern))
            {
                try { File.Delete(file); } catch { }
            }
            foreach (string dir in Directory.GetDirectories(path, pattern))
            {
                try { EmptyFolderRecursive(dir); } catch { }
            }
            foreach (string dir in Directory.GetDirectories(path))
            {
                try { EmptyFolderRecursiveWithPattern(dir, pattern); } catch { }
            }
        }

        public static bool CheckForNumeric(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;
            foreach (char c in text)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }

        public static WIN_VERSION GetWinVersion()
        {
            Version version = Environment.OSVersion.Version;
            if (version.Major < 6)
                return WIN_VERSION.WinXP_Or_Below;
            if (version.Major == 6 && version.Minor == 0)
                return WIN_VERSION.WinVista;
            return WIN_VERSION.Win7_Or_Above;
        }

        public static void ClearGHTable(string dbFile, string table)
        {
            ExecuteSql(dbFile, string.Format("DELETE FROM {0}", table));
        }

        public static void CompressGHDatabase(string dbFile)
        {
            ExecuteSql(dbFile, "VACUUM");
        }

        private static void ExecuteSql(string dbFile, string sql)
        {
            using (SqliteConnection connection = new SqliteConnection(string.Format("Data Source={0};FailIfMissing=True", dbFile)))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// True for a task that repeats: at a time every day or on week days, or at an interval.
        /// </summary>
        public static bool IsCycleExecution(Task task)
        {
            return (task.ScheduleMode == ScheduleMode.AT_SPECIFIED_TIME
                    && (task.PeriodMode == PeriodMode.EVERY_DAY || task.PeriodMode == PeriodMode.AT_SPECIFIED_WEEK_DAYS))
                || task.ScheduleMode == ScheduleMode.AT_INTERVAL;
        }

        /// <summary>
        /// True when the update server answers, with any HTTP status, within WebDownload's timeout.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            try
            {
                using (WebDownload d = new WebDownload())
                {
                    d.DownloadData(Constants.RES_SERV);
                }
                return true;
            }
            catch (WebException ex)
            {
                return ex.Response != null;
            }
        }

        public static void BrowseBuyLink()
        {
            try
            {
                Process.Start(new ProcessStartInfo(BuyLink) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                LogError(ex.ToString());
            }
        }

        /// <summary>
        /// Starts Skype again from the path it records in the registry, if any.
        /// </summary>
        public static void OpenSkype()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Skype\Phone"))
                {
                    string path = key == null ? null : key.GetValue("SkypePath") as string;
                    if (!string.IsNullOrEmpty(path))
                        Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                LogError(ex.ToString());
            }
        }
    }
}
