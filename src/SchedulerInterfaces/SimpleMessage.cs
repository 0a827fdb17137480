/*
 * A serializable result of RunCommand: a success flag plus message text.
 */
using System;

namespace Pegasus.Scheduler
{
  [Serializable]
  public class SimpleMessage
  {
    public bool Success { get; set; }
    public string MessageText { get; set; }
  }
}
