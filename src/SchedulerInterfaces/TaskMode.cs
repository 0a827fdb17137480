namespace SchedulerInterfaces
{
  /// <summary>
  /// Defines the scheduling modes for a task.
  /// </summary>
  public static class TaskMode
  {
    /// <summary>
    /// The task will be scheduled at predefined intervals.
    /// </summary>
    public const string Queued = "Q";

    /// <summary>
    /// The task will be scheduled after the schedules are all complete.
    /// </summary>
    public const string Planned = "P";

    /// <summary>
    /// The task will only be run when a user or another task requests it.
    /// </summary>
    public const string Unplanned = "U";
  }
}
