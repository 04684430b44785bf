/*
 * A Windows Forms user control that the framework drives through IController. Init takes an
 * implementation object, hands it this control and then raises avInitialize; Dispose raises
 * avTerminate before disposing that implementation. The read-only properties and avSignalEvent
 * forward to the implementation. Payloads arriving through IController.SignalEvent surface as
 * avEventSignalled, and the two flags decide whether the filter goes into a container.
 */
#region using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;

using VLF.InternalTypes;
  
#endregion

namespace VLF
{
  #region AddOnlyListManager interface

  public interface AddOnlyListManager
  {
    #region public methods

    ListEntry avNewInstance();

    #endregion
  }

  #endregion

  #region Filter class

  public class Filter : UserControl,
    IController
  {
    #region Constants

    /// <summary>
    /// These defaults also feed the DefaultValue attributes below, so the designer treats false as
    /// the unchanged value.
    /// </summary>
    private const bool hiddenFilterDefault = false;

    private const bool miniFilterDefault = false;

    #endregion

    #region Event definitions

    [Category("VLF Filter")]
    public event EventHandler avInitialize;

    [Category("VLF Filter")]
    public event EventHandler avTerminate;

    #endregion

    #region Object variables

    private IFilterImplementation implementation;

    private bool hiddenFilter = hiddenFilterDefault;
    
    private bool miniFilter = miniFilterDefault;

    #endregion

    #region constructors

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    protected Filter()
    {
    }

    #endregion

    #region Protected methods

    /// <summary>
    /// The null check skips raising when no handler is attached; derived classes may override to
    /// act before or after the handlers.
    /// </summary>
    protected virtual void avOnInitialize(EventArgs args)
    {
      if (avInitialize != null)
        avInitialize(this, args);
    }

    protected virtual void avOnTerminate(EventArgs args)
    {
      if (avTerminate != null)
        avTerminate(this, args);
    }


    #endregion

    #region IController: Initialization

    void IController.Init(object implementation)
    {
      // Init expects an IFilterImplementation; any other object makes the cast yield null, and the
      // next call then throws NullReferenceException.
      this.implementation = implementation as IFilterImplementation;
      this.implementation.Init(this);

      // This is raised only after the implementation is initialized, so handlers can already read
      // avManager and the other forwarding properties.
      avOnInitialize( EventArgs.Empty );
    }


    void IController.Dispose()
    {
      // Handlers run before the implementation is disposed, so they can still use it.
      avOnTerminate(EventArgs.Empty);
      this.implementation.Dispose();
    }

    #endregion

    #region IController: events

    [Category("VLF Command Handler")]
    public event FrameworkEventHandler avEventSignalled;

    protected virtual void avOnEventSignalled(FrameworkEventArgs args)
    {
      if (avEventSignalled != null)
        avEventSignalled(this, args);
    }

    void IController.SignalEvent(EventPayload payload)
    {
      avOnEventSignalled(new FrameworkEventArgs(payload));
    }

    #endregion

    #region Public properties

    [Browsable(false)]
    public FrameworkManager avManager
    {
      // Reading this or the other forwarding properties before Init throws, because implementation
      // is still null.
      get { return this.implementation.Manager; }
    }

    [Browsable(false)]
    public ListManager avListManager
    {
      get { return this.implementation.ListManager; }
    }

    [Browsable(false)]
    public string avObjectType
    {
      get { return this.implementation.ObjectType; }
    }

    [Browsable(false)]
    public string avObjectCaption
    {
      get { return this.implementation.ObjectCaption; }
    }

    [Category("VLF Filter")]
    [DefaultValue(hiddenFilterDefault)]
    [Browsable(true)]
    public bool avHiddenFilter
    {
      get { return this.hiddenFilter; }
      set { hiddenFilter = value; }
    }

    [Category("VLF Filter")]
    [DefaultValue(miniFilterDefault)]
    [Browsable(true)]
    public bool avMiniFilter
    {
      get { return this.miniFilter; }
      set { this.miniFilter = value; }
    }

    #endregion

    #region Public methods

    public void avSignalEvent(EventDestination destination, EventPayload payload)
    {
      implementation.SignalEvent(destination, payload);
    }

    #endregion

    #region IController: additional methods

    bool IController.AddToContainer
    {
      // This is true only when the filter is neither hidden nor mini; for example, setting
      // avMiniFilter to true gives false.
      get { return !avHiddenFilter && !avMiniFilter; }
    }

    // Not used
    void IController.Execute(object argument)
    {
    }

    #endregion
  }

  #endregion
}
