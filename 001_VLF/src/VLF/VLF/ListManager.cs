#region using directives


#endregion

namespace VLF
{
  /// <summary>
  /// The manager of a list, handed out by the host.
  /// </summary>
  public class ListManager
  {
  }
}
