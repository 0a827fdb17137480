namespace SchedulerInterfaces
{
  /// <summary>
  /// Defines the event types used in the calendar system.
  /// An event is a running instance of a Task that creates a number of Schedules to define specific Runs.
  /// </summary>
  public static class EventType
  {
    /// <summary>
    /// The event is still active or the last event was terminated due to a service restart.
    /// </summary>
    public const string Active = "A";

    /// <summary>
    /// The last event has finished.
    /// However, the Task definition has changed and plans a new event starting in the future.
    /// </summary>
    public const string HistoricRun = "H";

    /// <summary>
    /// The last event has finished and the Task definition has not changed since.
    /// There are no future events planned for this Task.
    /// </summary>
    public const string LatestRun = "L";
  }
}
