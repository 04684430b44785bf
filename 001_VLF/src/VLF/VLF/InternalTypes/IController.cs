/*
 * Contract through which a control is driven: Init hands it an implementation object, SignalEvent
 * delivers payloads, AddToContainer says whether to place it in a container, and Execute passes an
 * argument.
 */
#region using directives

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace VLF.InternalTypes
{
  #region IController interface

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Browsable(false)]
  public interface IController
  {
    #region public methods

    void Init(object implementation);

    void Dispose();

    void SignalEvent(EventPayload payload);

    #endregion

    #region public properties

    bool AddToContainer { get; }

    #endregion

    #region public methods

    void Execute(object argument);

    #endregion
  }

  #endregion
}
