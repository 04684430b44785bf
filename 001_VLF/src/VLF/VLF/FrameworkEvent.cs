#region using directives

using System;

#endregion

namespace VLF
{
  /// <summary>
  /// Handles framework events.
  /// </summary>
  public delegate void FrameworkEventHandler(object sender, FrameworkEventArgs args);

  /// <summary>
  /// The arguments of a framework event: the payload that came with it.
  /// </summary>
  public class FrameworkEventArgs : EventArgs
  {
    #region Object variables

    /// <summary>
    /// Stored as given, with no null check.
    /// </summary>
    private EventPayload payload;

    #endregion

    #region constructors

    public FrameworkEventArgs(EventPayload payload)
    {
      this.payload = payload;
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Returns the same payload reference passed to the constructor.
    /// </summary>
    public EventPayload avPayload
    {
      get { return this.payload; }
    }

    #endregion
  }
}
