namespace SytaVik
{
  public enum NavPanel
  {
    ScheduledTasks,
    ImportExport,
    Summary,
    About,
  }
}
namespace SytaVik
{
  public enum SoundMode
  {
    None,
    Standard,
    Custom,
  }
}
namespace SytaVik
{
  public enum ImportExportMode
  {
    Import,
    Export,
  }
}
namespace SytaVik
{
  public enum TaskState
  {
    /// <summary>
    /// Members keep implicit values from 0 in declaration order, so reordering them changes any
    /// stored or compared numeric value.
    /// </summary>
    STARTED,
    FINISHED,
    ABORTED,
  }
}
namespace SytaVik
{
  public enum FileSystemEntryType
  {
    FILE,
    FOLDER,
  }
}
namespace SytaVik
{
  public enum ScheduleMode
  {
    AFTER_TIME_EXPIRES,
    AT_SPECIFIED_TIME,
    AT_INTERVAL,
  }
}
namespace SytaVik
{
  public enum PeriodMode
  {
    ONCE,
    EVERY_DAY,
    AT_SPECIFIED_WEEK_DAYS,
  }
}
namespace SytaVik
{
  public enum TaskExecutionStep
  {
    Default,
    Awaiting,
    Working,
    Finished,
    Skipped,
    Aborting,
    Aborted,
  }
}
namespace SytaVik
{
  public enum ShowWindowCommands
  {
    /// <summary>
    /// Members take implicit values from 0 upward. Keep the order, since each member's numeric
    /// value depends on its position.
    /// </summary>
    Hide,
    Normal,
    ShowMinimized,
    Maximize,
    /// <summary>
    /// Maximize and ShowMaximized share the value 3, so every member after it continues from 4.
    /// Inserting or reordering a member would shift all later values.
    /// </summary>
    ShowMaximized = 3,
    ShowNoActivate,
    Show,
    Minimize,
    ShowMinNoActive,
    ShowNA,
    Restore,
    ShowDefault,
    ForceMinimize,
  }
}
namespace SytaVik
{
  public enum WIN_VERSION
  {
    WinXP_Or_Below,
    WinVista,
    Win7_Or_Above,
  }
}
