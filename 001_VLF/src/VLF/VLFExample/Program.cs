/*
 * Runs a filter from the console the way a host would. Main creates a CustomerFilter and hands it
 * a Host through IController.Init. It places the filter on a new Form only when AddToContainer is
 * true, signals one EventPayload per command-line argument, and finally disposes it. The Host
 * answers each call made on it by writing a line to the console. CustomerFilter's handlers print
 * their own line and send every payload they receive back to the Framework destination.
 */
#region using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;

using VLF;
using VLF.InternalTypes;

#endregion

namespace VLFExample
{
  #region Host class

  /// <summary>
  /// Does the framework host's part: the implementation that the filter calls back through.
  /// </summary>
  public class Host : IFilterImplementation
  {
    #region Object variables

    private FrameworkManager manager = new FrameworkManager();

    private ListManager listManager = new ListManager();

    #endregion

    #region Public properties

    public FrameworkManager Manager
    {
      get { return this.manager; }
    }

    public ListManager ListManager
    {
      get { return this.listManager; }
    }

    public string ObjectType
    {
      // The filter tests expect this value to come back to the filter as avObjectType after Init.
      get { return "CUSTOMER"; }
    }

    public string ObjectCaption
    {
      get { return "Customers"; }
    }

    #endregion

    #region Public methods

    public void SignalEvent(EventDestination destination, EventPayload payload)
    {
      // The destination prints by its enum name; a null payload would throw here because avEventId
      // is read from it.
      Console.WriteLine("host: SignalEvent " + destination + " " + payload.avEventId);
    }

    public void Init(Component owner)
    {
      // A null owner would throw here, since its type name is read.
      Console.WriteLine("host: Init " + owner.GetType().Name);
    }

    public void Dispose()
    {
      Console.WriteLine("host: Dispose");
    }

    #endregion
  }

  #endregion

  #region CustomerFilter class

  /// <summary>
  /// A small filter that answers each framework event that it is signalled.
  /// </summary>
  public class CustomerFilter : Filter
  {
    #region constructors

    public CustomerFilter()
    {
      // The handlers are attached in the constructor so that they are already in place when Main
      // calls Init, which is expected to raise avInitialize.
      this.avInitialize += new EventHandler(this.CustomerFilter_avInitialize);
      this.avEventSignalled += new FrameworkEventHandler(this.CustomerFilter_avEventSignalled);
      this.avTerminate += new EventHandler(this.CustomerFilter_avTerminate);
    }

    #endregion

    #region Event handlers

    private void CustomerFilter_avInitialize(object sender, EventArgs args)
    {
      Console.WriteLine("filter: avInitialize " + this.avObjectType + " " + this.avObjectCaption);
    }

    private void CustomerFilter_avEventSignalled(object sender, FrameworkEventArgs args)
    {
      Console.WriteLine("filter: avEventSignalled " + args.avPayload.avEventId);
      // Sends the very payload it was given onward, so the host prints the same event id that was
      // signalled.
      this.avSignalEvent(EventDestination.Framework, args.avPayload);
    }

    private void CustomerFilter_avTerminate(object sender, EventArgs args)
    {
      Console.WriteLine("filter: avTerminate");
    }

    #endregion
  }

  #endregion

  #region Program class

  /// <summary>
  /// Loads the filter, signals it one framework event for each argument and unloads it.
  /// </summary>
  static class Program
  {
    [STAThread]
    static void Main(string[] args)
    {
      // The filter is driven through its IController view, but the concrete reference is kept
      // because Controls.Add needs it as a control.
      CustomerFilter filter = new CustomerFilter();
      IController controller = filter;

      Console.WriteLine("Init");
      controller.Init(new Host());

      Console.WriteLine("AddToContainer: " + controller.AddToContainer);
      // The Form is never shown, so it serves only as a parent for the filter.
      if (controller.AddToContainer)
        new Form().Controls.Add(filter);

      // With no arguments, no event is signalled and the run goes straight from Init to Dispose;
      // arguments a and b give two SignalEvent calls, in that order.
      foreach (string eventId in args)
      {
        Console.WriteLine("SignalEvent " + eventId);
        controller.SignalEvent(new EventPayload(eventId));
      }

      Console.WriteLine("Dispose");
      controller.Dispose();
    }
  }

  #endregion
}
