/*
 * Lists what a command handler's implementation supplies: the framework and list managers, the
 * object and command type and caption, two string and two numeric arguments, and a visible caption
 * that is the only settable member. It also declares Init with an owning component, Dispose,
 * CloseForm and SignalEvent.
 */
#region using directives

using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

#endregion

namespace VLF.InternalTypes
{
  #region ICommandHandlerImplementation interface

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Browsable(false)]
  public interface ICommandHandlerImplementation
  {
    #region public properties

    FrameworkManager Manager { get; }

    ListManager ListManager { get; }

    string ObjectType { get; }


    string ObjectCaption { get; }

    string CommandType { get; }

    string CommandCaption { get; }


    string AlphaArg1 { get; }

    string AlphaArg2 { get; }

    double NumericArg1 { get; }

    double NumericArg2 { get; }


    string VisibleCaption { get; set; }

    #endregion

    #region public methods

    void Init(Component owner);
    void Dispose();

    void CloseForm();

    void SignalEvent(EventDestination destination, EventPayload payload);

    #endregion
  }

  #endregion
}
