#region using directives


#endregion

namespace VLF
{
  /// <summary>
  /// Used as a predicate in the AddUserProperty() function. Determines to which levels
  /// the property belongs.
  /// </summary>
  public enum UserPropertyTarget
  {
    /// <summary>
    /// Zero, so the default value; order fixes the rest.
    /// </summary>
    avFramework,
    avApplication,
    avBusinessObject
  }
}
