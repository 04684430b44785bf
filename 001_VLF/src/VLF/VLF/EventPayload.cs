/*
 * Holds the identifier of one framework event. The constructor sets it once and avEventId reads it
 * back; nothing in the class changes it afterwards.
 */
#region using directives


#endregion

namespace VLF
{
  /// <summary>
  /// The data of a framework event.
  /// </summary>
  public class EventPayload
  {
    #region Object variables

    private string eventId;

    #endregion

    #region constructors

    public EventPayload(string eventId)
    {
      this.eventId = eventId;
    }

    #endregion

    #region Public properties

    public string avEventId
    {
      get { return this.eventId; }
    }

    #endregion
  }
}
