#region using directives


#endregion

namespace VLF
{
  /// <summary>
  /// The framework's manager, handed out by the host.
  /// </summary>
  public class FrameworkManager
  {
  }
}
