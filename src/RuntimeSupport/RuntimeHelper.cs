/*
 * Holds three internal support types: a helper whose Initialize method does nothing, an attribute
 * carrying three boolean flags read and written through method pairs, and a holder for a shared
 * static byte array. The attribute constructor and both ResourceData constructors call Initialize
 * before setting their own fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeSupport
{
  internal class RuntimeHelper
  {
    private static bool initialized;

    /// <summary>
    /// The body is empty, so each call from the other constructors returns at once with no effect.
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
  /// <summary>
  /// AllowMultiple lets one target carry several instances, and Inherited = false keeps derived
  /// classes from seeing their base class's instance.
  /// </summary>
  [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate, AllowMultiple = true, Inherited = false)]
  [ComVisible(true)]
  internal sealed class ObfuscationOptionsAttribute : Attribute
  {
    private bool exclude;
    private bool applyToMembers;
    private bool stripAfterObfuscation;

    /// <summary>
    /// Each Get/Set pair reads or writes one backing flag directly, with no checks.
    /// </summary>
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

    /// <summary>
    /// All three flags start true, so an instance that no setter has touched reports true for every
    /// flag.
    /// </summary>
    public ObfuscationOptionsAttribute()
    {
      RuntimeSupport.RuntimeHelper.Initialize();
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

    /// <summary>
    /// Runs once before the type is first used and sets data to an empty array rather than null, so
    /// data.Length reads as 0.
    /// </summary>
    static ResourceData()
    {
      RuntimeSupport.RuntimeHelper.Initialize();
      ResourceData.data = new byte[0];
    }
  }
}
