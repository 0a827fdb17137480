/*
 * xUnit tests that WCF can describe the ISchedulerMessage contract and that NamedStringsMessage
 * replaces items by name. They also check that both message types survive a DataContractSerializer
 * round trip with item order kept, and that the code types share the contract's assembly.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using SchedulerInterfaces;
using Xunit;

namespace Pegasus.Scheduler.Tests
{
  public class SchedulerInterfacesTests
  {
    [Fact]
    public void ContractLoadsInWcfWithRunCommandTypes()
    {
      var contract = ContractDescription.GetContract(typeof(ISchedulerMessage));
      // Counting distinct names as well as all operations shows that none of the 23 operations
      // share a name.
      Assert.Equal(23, contract.Operations.Select(op => op.Name).Distinct().Count());
      Assert.Equal(23, contract.Operations.Count);

      var runCommand = contract.Operations.Find("RunCommand");
      // RunCommand's request message carries a NamedStringsMessage as its second body part, and
      // its reply returns a SimpleMessage.
      Assert.Equal(typeof(NamedStringsMessage), runCommand.Messages[0].Body.Parts[1].Type);
      Assert.Equal(typeof(SimpleMessage), runCommand.Messages[1].Body.ReturnValue.Type);
    }

    [Fact]
    public void NamedStringsReplaceByNameAndGiveNullWhenMissing()
    {
      var message = new NamedStringsMessage();
      message.AddItem("task", "Daily");
      message.AddItem("task", "Weekly");
      message["format"] = "pdf";

      // The count is two, not three, because the second "task" replaced the first and the indexer
      // added "format".
      Assert.Equal(2, message.Count);
      Assert.Equal("Weekly", message.GetItem("task"));
      Assert.Equal("pdf", message["format"]);
      Assert.Null(message.GetItem("missing"));
    }

    [Fact]
    public void MessagesComeBackThroughDataContractSerializer()
    {
      var named = new NamedStringsMessage();
      named.AddItem("task", "Daily");
      named.AddItem("format", "pdf");
      var back = RoundTrip(named);
      Assert.Equal(new[] { "task", "format" }, back.NamedStrings.Select(item => item.ItemName));
      Assert.Equal(new[] { "Daily", "pdf" }, back.NamedStrings.Select(item => item.ItemValue));

      var simple = RoundTrip(new SimpleMessage { Success = true, MessageText = "done" });
      Assert.True(simple.Success);
      Assert.Equal("done", simple.MessageText);
    }

    [Fact]
    public void LegacyCodesAreInTheLibraryWithTheirValues()
    {
      Assert.Same(typeof(ISchedulerMessage).Assembly, typeof(TaskMode).Assembly);
      Assert.Same(typeof(ISchedulerMessage).Assembly, typeof(EventType).Assembly);
      Assert.Same(typeof(ISchedulerMessage).Assembly, typeof(EventStatus).Assembly);
      // Concatenating the constants checks every code's value in one assertion.
      Assert.Equal("QPU", TaskMode.Queued + TaskMode.Planned + TaskMode.Unplanned);
      Assert.Equal("AHL", EventType.Active + EventType.HistoricRun + EventType.LatestRun);
      Assert.Equal("APFWS", EventStatus.Active + EventStatus.Passed + EventStatus.Failed + EventStatus.Warning + EventStatus.Skipped);
    }

    /// <summary>
    /// Rewinding to position 0 is needed, or ReadObject would start reading at the end of the
    /// written data.
    /// </summary>
    private static T RoundTrip<T>(T value)
    {
      var serializer = new DataContractSerializer(typeof(T));
      using (var stream = new MemoryStream())
      {
        serializer.WriteObject(stream, value);
        stream.Position = 0;
        return (T)serializer.ReadObject(stream);
      }
    }
  }
}
