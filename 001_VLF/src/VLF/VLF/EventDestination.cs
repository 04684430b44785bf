#region using directives


#endregion

namespace VLF
{
  /// <summary>
  /// Specifies the event destination {Framework, BusinessObject}.
  /// </summary>
  public enum  EventDestination
  {
    /// <summary>
    /// Framework is zero, so an unset field of this type means Framework.
    /// </summary>
    Framework,
    BusinessObject
  }
}
