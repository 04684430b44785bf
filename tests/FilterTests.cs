/*
 * Checks the contract between a Filter and its host. A recording Host implements
 * IFilterImplementation, and each test drives a bare TestFilter through IController, attaches
 * handlers, makes one call and asserts what the host or the handlers saw. Host keeps the order of
 * calls in Log and the last SignalEvent arguments in Destination and Payload, so ordering tests
 * compare Log as a whole. Load performs Init first, as the host does, for tests that start from a
 * loaded filter.
 */
#region using directives

using System.Collections.Generic;
using System.ComponentModel;

using VLF.InternalTypes;
using Xunit;

#endregion

namespace VLF.Tests
{
  /// <summary>
  /// Drives a Filter through IController as the host does, with a host
  /// implementation that records what reaches it.
  /// </summary>
  public class FilterTests
  {
    #region Host and filter

    private class Host : IFilterImplementation
    {
      private FrameworkManager manager = new FrameworkManager();
      private ListManager listManager = new ListManager();
      /// <summary>
      /// Init, Dispose and the tests' own handlers all append here, so one list records their
      /// relative order.
      /// </summary>
      private List<string> log = new List<string>();
      private Component owner;
      private EventDestination destination;
      /// <summary>
      /// Only the latest SignalEvent call is kept; an earlier call's values are overwritten.
      /// </summary>
      private EventPayload payload;

      public FrameworkManager Manager { get { return this.manager; } }
      public ListManager ListManager { get { return this.listManager; } }
      public string ObjectType { get { return "CUSTOMER"; } }
      public string ObjectCaption { get { return "Customers"; } }
      public List<string> Log { get { return this.log; } }
      public Component Owner { get { return this.owner; } }
      public EventDestination Destination { get { return this.destination; } }
      public EventPayload Payload { get { return this.payload; } }

      public void SignalEvent(EventDestination destination, EventPayload payload)
      {
        this.destination = destination;
        this.payload = payload;
      }

      public void Init(Component owner)
      {
        this.owner = owner;
        this.log.Add("Init");
      }

      public void Dispose()
      {
        this.log.Add("Dispose");
      }
    }

    /// <summary>
    /// Adds nothing to Filter, so the tests see the base behaviour alone.
    /// </summary>
    private class TestFilter : Filter
    {
    }

    private static TestFilter Load(Host host)
    {
      TestFilter filter = new TestFilter();
      ((IController)filter).Init(host);
      return filter;
    }

    #endregion

    #region Tests

    [Fact]
    public void InitHandsInTheImplementationThenRaisesInitialize()
    {
      Host host = new Host();
      TestFilter filter = new TestFilter();
      // The handler reads avObjectType, so the logged text shows whether the host's object type is
      // already visible when avInitialize fires.
      filter.avInitialize += delegate { host.Log.Add("avInitialize " + filter.avObjectType); };

      ((IController)filter).Init(host);

      Assert.Same(filter, host.Owner);
      // Init must be logged before avInitialize, so the filter has to hand itself to the host's
      // Init before raising its own event.
      Assert.Equal(new[] { "Init", "avInitialize CUSTOMER" }, host.Log);
      Assert.Same(host.Manager, filter.avManager);
      Assert.Same(host.ListManager, filter.avListManager);
      Assert.Equal("Customers", filter.avObjectCaption);
    }

    [Fact]
    public void SignalEventRaisesEventSignalledWithThePayload()
    {
      TestFilter filter = Load(new Host());
      object sender = null;
      FrameworkEventArgs received = null;
      filter.avEventSignalled += delegate(object s, FrameworkEventArgs args) { sender = s; received = args; };
      EventPayload payload = new EventPayload("uCustomerSelected");

      ((IController)filter).SignalEvent(payload);

      Assert.Same(filter, sender);
      // Same rather than Equal: the event arguments must carry the very payload object that was
      // signalled.
      Assert.Same(payload, received.avPayload);
    }

    [Fact]
    public void AvSignalEventReachesTheImplementation()
    {
      Host host = new Host();
      TestFilter filter = Load(host);
      EventPayload payload = new EventPayload("uRefresh");

      filter.avSignalEvent(EventDestination.BusinessObject, payload);

      Assert.Equal(EventDestination.BusinessObject, host.Destination);
      Assert.Same(payload, host.Payload);
    }

    [Fact]
    public void AddToContainerUnlessHiddenOrMini()
    {
      // A filter with default settings is added; setting either flag on its own turns
      // AddToContainer false.
      Assert.True(((IController)new TestFilter()).AddToContainer);
      Assert.False(((IController)new TestFilter { avHiddenFilter = true }).AddToContainer);
      Assert.False(((IController)new TestFilter { avMiniFilter = true }).AddToContainer);
    }

    [Fact]
    public void DisposeRaisesTerminateThenDisposesTheImplementation()
    {
      Host host = new Host();
      TestFilter filter = Load(host);
      filter.avTerminate += delegate { host.Log.Add("avTerminate"); };

      ((IController)filter).Dispose();

      // avTerminate must be raised before the host's Dispose runs, and the entry from Init stays
      // first.
      Assert.Equal(new[] { "Init", "avTerminate", "Dispose" }, host.Log);
    }

    #endregion
  }
}
