#region using directives


#endregion

namespace VLF
{
  /// <summary>
  /// Handles framework events.
  /// </summary>
  public delegate void FrameworkEventHandler(object sender, FrameworkEventArgs args);
}
