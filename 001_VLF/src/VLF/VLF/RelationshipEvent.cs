#region using directives

using System;

#endregion

namespace VLF
{
  #region public methods

  /// <summary>
  /// Bind this delegate to the object method that starts processing in a
  /// relationship instance.
  /// </summary> 
  public delegate void RelationshipExecuteEventHandler(object sender,
                                                       RelationshipExecuteEventArgs args);

  /// <summary>
  /// The arguments of a relationship's execute event.
  /// </summary>
  public class RelationshipExecuteEventArgs : EventArgs
  {
  }

  #endregion
}
