/*
 * Services a filter's implementation supplies to Filter, which forwards avManager, avListManager,
 * avObjectType, avObjectCaption and avSignalEvent here, calls Init with itself as owner, and calls
 * Dispose on teardown.
 */
#region using directives

using System.ComponentModel;

#endregion

namespace VLF.InternalTypes
{
  #region IFilterImplementation interface

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Browsable(false)]
  public interface IFilterImplementation
  {
    #region public properties

    FrameworkManager Manager { get; }

    ListManager ListManager { get; }

    string ObjectType { get; }

    string ObjectCaption { get; }

    #endregion

    #region public methods

    void SignalEvent(EventDestination destination, EventPayload payload);

    void Init(Component owner);

    void Dispose();

    #endregion

  }

  #endregion
}
