/*
 * Carries a serializable list of name and value string pairs. AddItem and the indexer setter
 * replace any entry with the same name. GetItem and the indexer getter return null for an absent
 * name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Pegasus.Scheduler
{
  [Serializable]
  public class NamedStringsMessage
  {
    public NamedStringsMessage()
    {
      NamedStrings = new List<NamedString>();
    }

    [DebuggerDisplay("Count = {NamedStrings.Count}")]
    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    public List<NamedString> NamedStrings { get; set; }

    public void AddItem(string itemName, string itemValue)
    {
      // Removing before adding leaves one entry per name and puts the new pair at the end. For
      // example, setting "a" to "1" and then to "2" leaves a single "a" entry with value "2".
      NamedStrings.RemoveAll(item => item.ItemName == itemName);
      NamedStrings.Add(new NamedString { ItemName = itemName, ItemValue = itemValue });
    }

    public string GetItem(string itemName)
    {
      // Names are compared case-sensitively with ==.
      if (NamedStrings.Exists(item => item.ItemName == itemName))
      {
        return NamedStrings.Find(item => item.ItemName == itemName).ItemValue;
      }

      return null;
    }

    public string this[string itemName]
    {
      get => GetItem(itemName);
      set => AddItem(itemName, value);
    }

    public int Count => NamedStrings.Count;

    [Serializable]
    [DebuggerDisplay("{ItemValue}", Name = "Item [{ItemName,nq}]")]
    public struct NamedString
    {
      public string ItemName { get; set; }
      public string ItemValue { get; set; }

      public NamedString(string itemName, string itemValue)
      {
        ItemName = itemName;
        ItemValue = itemValue;
      }
    }
  }
}
