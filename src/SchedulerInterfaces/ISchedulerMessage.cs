/*
 * Declares the WCF service contract through which clients drive the scheduler. Each member is an
 * operation that a client proxy can call, covering tasks, settings, message batches, email tests
 * and service configuration. Parameters and results are mostly plain strings and simple types, so
 * callers and the service must agree on their content outside this contract. RunCommand differs:
 * it passes named string parameters in a NamedStringsMessage and returns a SimpleMessage.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Pegasus.Scheduler
{
  [ServiceContract]
  public interface ISchedulerMessage
  {
    [OperationContract]
    string GetTaskList(string filtering);

    [OperationContract]
    string DeleteTask(int taskID);

    [OperationContract]
    string DeleteTaskByName(string taskName);

    [OperationContract]
    string GetTaskHistory(int taskID, bool justLast);

    [OperationContract]
    string SaveTask(string definitionXML);

    [OperationContract]
    string RunTaskNow(string taskName);

    [OperationContract]
    string TaskIsRunning(int taskID);

    [OperationContract]
    string GetSetting(string group, string name);

    [OperationContract]
    string SaveSetting(string group, string name, string value);

    [OperationContract]
    string GetServiceVersion();

    [OperationContract]
    string CreateMessages(string controlXML, Dictionary<string, string> contents);

    /// <summary>
    /// Takes the same inputs as CreateMessages plus a dictionary of byte arrays, so binary content
    /// can travel with the string contents.
    /// </summary>
    [OperationContract]
    string CreateMessages2(string controlXML, Dictionary<string, string> contents, Dictionary<string, byte[]> binaryContents);

    [OperationContract]
    string ConvertFile(string fileNameIn, string fileNameOut);

    [OperationContract]
    string GetBatchStatusCounts(int batchId);

    [OperationContract]
    string GetBatchItems(int batchId, string statusCode);

    [OperationContract]
    string GetItemDetails(int batchId, string reference);

    [OperationContract]
    string TestEmailSettings(string senderAddress, string senderDisplay, string subject, string recipient, string body, string serverName, int serverPort, string serverUserName, string serverPassword, bool serverSSL);

    /// <summary>
    /// Takes the server settings as a name-to-value dictionary instead of the fixed server
    /// parameters of TestEmailSettings.
    /// </summary>
    [OperationContract]
    string TestEmailSettings2(string senderAddress, string senderDisplay, string subject, string recipient, string body, Dictionary<string, string> settings);

    [OperationContract]
    string ResendMessages(string batchesAndReferences);

    [OperationContract]
    bool TestConnection();

    [OperationContract]
    bool IsConfigured();

    [OperationContract]
    bool SaveConfiguration(string configFileContents);

    /// <summary>
    /// A generic entry point: the command is chosen by name and its arguments travel as named
    /// strings.
    /// </summary>
    [OperationContract]
    SimpleMessage RunCommand(string commandName, NamedStringsMessage namedStringsParams);
  }
}
