#region using directives


#endregion

namespace VLF
{
  /// <summary>
  /// An enum predicate used to specify the switch target.
  /// </summary>
  public enum SwitchToType
  {
    /// <summary>
    /// Zero, so the default value; order fixes the rest.
    /// </summary>
    avFramework,
    avApplication,
    avBusinessObject
  }
}
