namespace SchedulerInterfaces
{
  /// <summary>
  /// Defines the allowed values for the overall status of a calendar event.
  /// </summary>
  public static class EventStatus
  {
    /// <summary>
    /// The event is still running.
    /// </summary>
    public const string Active = "A";

    /// <summary>
    /// The event has finished, and all Tasks have passed.
    /// </summary>
    public const string Passed = "P";

    /// <summary>
    /// The event has finished, and at least one Task has failed.
    /// </summary>
    public const string Failed = "F";

    /// <summary>
    /// The event has finished, and at least one Task has returned a warning.
    /// However, no Tasks have failed.
    /// </summary>
    public const string Warning = "W";

    /// <summary>
    /// The event has finished, but one or more Schedules weren't run because of an attempt for concurrent execution.
    /// </summary>
    public const string Skipped = "S";
  }
}
