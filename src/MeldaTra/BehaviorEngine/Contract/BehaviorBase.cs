using System;
using System.Reflection;
using System.Xml.Serialization;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.BehaviorEngine.Contract
{
  /// <summary>
  /// Base for all rule-driven behaviors; holds the split rule text and the target property parsed
  /// from it.
  /// </summary>
  [System.Serializable]
  public class BehaviorBase
  {
    protected int ProbertyToSetIndex;
    protected PropertyInfo PropertyToSet;
    protected string PropertyToSetName;
    protected string[] Rule;
    /// <summary>
    /// Splits "Name[n]" into Name and n, or returns the whole text with index -1 when it does not
    /// end in "]". Example: "Values[3]" gives "Values" and 3; a non-numeric index makes int.Parse
    /// throw.
    /// </summary>
    protected virtual void ExtractPropertyNameWithIndex(string propertyText, out string propertyName, out int propertyIndex)
    {
      if (!propertyText.EndsWith("]"))
      {
        propertyName = propertyText;
        propertyIndex = -1;
      }
      else
      {
        int start = propertyText.IndexOf('[');
        int end = propertyText.IndexOf(']');
        propertyName = propertyText.Substring(0, start);
        string propertyIndexString = propertyText.Substring(start + 1, end - start - 1);
        //ProberyToSetIndex teilt einer Behavior-Instanz mit, dass die Property die Nummer [n] im Index steht, die sich auch im Text("[n]") befindet.
        //Ist ProberyToSetIndex == -1 dann wird keine Indexoperation durchgeführt.
        propertyIndex = int.Parse(propertyIndexString);
      }
    }
  }
}
