/*
 * Prints how many operations the ISchedulerMessage service contract has. It then collects
 * name=value command-line arguments into a NamedStringsMessage, lists them and writes that message
 * to the console as indented XML.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Xml;

namespace Pegasus.Scheduler.Example
{
  public static class Program
  {
    public static void Main(string[] args)
    {
      var contract = ContractDescription.GetContract(typeof(ISchedulerMessage));
      Console.WriteLine($"{contract.Name}: {contract.Operations.Count} operations");

      var parameters = new NamedStringsMessage();
      foreach (var arg in args)
      {
        // Splitting into at most two parts keeps any later '=' in the value, so "a=b=c" gives name
        // a and value b=c. An argument without '=' gets an empty value.
        var parts = arg.Split(new[] { '=' }, 2);
        parameters.AddItem(parts[0], parts.Length > 1 ? parts[1] : string.Empty);
      }

      foreach (var item in parameters.NamedStrings)
      {
        Console.WriteLine($"{item.ItemName} = {item.ItemValue}");
      }
      Console.WriteLine($"Count = {parameters.Count}");

      using (var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
      {
        new DataContractSerializer(typeof(NamedStringsMessage)).WriteObject(writer, parameters);
      }
      Console.WriteLine();
    }
  }
}
