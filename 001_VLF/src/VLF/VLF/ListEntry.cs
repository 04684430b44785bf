#region using directives


#endregion

namespace VLF
{
  /// <summary>
  /// An entry of a list, handed out by the host's list manager.
  /// </summary>
  public class ListEntry
  {
  }
}
