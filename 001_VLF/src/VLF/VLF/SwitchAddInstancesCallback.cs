#region using directives


#endregion

namespace VLF
{
  /// <summary>
  /// Instance of this delegate can be registered for callback when a new instance is about to be 
  /// added in a list. The listManager represents the target list.
  /// </summary>
  public delegate void SwitchAddInstancesCallback( ListManager listManager );
}
