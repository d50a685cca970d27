using System;

namespace SytaVik
{
    /// <summary>
    /// Counts the tasks run each day, as a value per day among the user values of the program's
    /// data folder (AppDataUserSettingsUtils).
    /// </summary>
    public static class StatisticUtils
    {
        private static readonly object _lock = new object();

        private static string TodayKey
        {
            get { return "TasksRun" + DateTime.Now.ToString("yyyy-MM-dd"); }
        }

        public static void IncrementCurrentDayTasksStatistic()
        {
            lock (_lock)
            {
                AppDataUserSettingsUtils.WriteValue(TodayKey, GetCurrentDayTasksStatistic() + 1);
            }
        }

        public static int GetCurrentDayTasksStatistic()
        {
            lock (_lock)
            {
                return AppDataUserSettingsUtils.ReadValue(TodayKey, 0);
            }
        }
    }
}
