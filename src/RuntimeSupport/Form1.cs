using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RuntimeSupport
{
  internal class RuntimeHelper
  {
    private static bool initialized;

    /// <summary>
    /// The body is empty, so the calls made from the constructors here have no side effect.
    /// </summary>
    internal static void Initialize()
    {
    }

    public RuntimeHelper()
    {
    }
  }
}
namespace RuntimeSupport.Attributes
{
  [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate, AllowMultiple = true, Inherited = false)]
  [ComVisible(true)]
  internal sealed class ObfuscationOptionsAttribute : Attribute
  {
    private bool exclude;
    private bool applyToMembers;
    private bool stripAfterObfuscation;

    [SpecialName]
    public bool GetExclude() => this.exclude;

    [SpecialName]
    public void SetExclude(bool value) => this.exclude = value;

    [SpecialName]
    public bool GetApplyToMembers() => this.applyToMembers;

    [SpecialName]
    public void SetApplyToMembers(bool value) => this.applyToMembers = value;

    [SpecialName]
    public bool GetStripAfterObfuscation() => this.stripAfterObfuscation;

    [SpecialName]
    public void SetStripAfterObfuscation(bool value) => this.stripAfterObfuscation = value;

    public ObfuscationOptionsAttribute()
    {
      RuntimeSupport.RuntimeHelper.Initialize();
      // All three options start as true. A caller must call the setters to turn any of them off.
      this.exclude = true;
      this.applyToMembers = true;
      this.stripAfterObfuscation = true;
    }
  }
}
namespace RuntimeSupport.Data
{
  internal class ResourceData
  {
    internal static byte[] data;

    public ResourceData() => RuntimeSupport.RuntimeHelper.Initialize();

    static ResourceData()
    {
      RuntimeSupport.RuntimeHelper.Initialize();
      // The array is set to empty rather than left null, so readers can take its Length without a
      // null check.
      ResourceData.data = new byte[0];
    }
  }
}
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
  public delegate void DispatcherInvoker(Form form, AsyncAction a);
}
namespace SytaVik
{
  public delegate void AsyncAction();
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
