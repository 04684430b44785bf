#region using directives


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

  #endregion
}
