#region using directives


#endregion

namespace VLF
{
  /// <summary>
  /// This enum specifies the target of the authority check.
  /// </summary>
  public enum CheckUserAuthorityTarget
  {
    /// <summary>
    /// Values follow declaration order from zero, so reordering changes them.
    /// </summary>
    avApplication,
    avBusinessObject,
    avCommand
  }
}
