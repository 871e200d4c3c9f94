/*
 * Turns one comma-separated rule string into behavior instances. The first field picks the
 * behavior kind, and each single-kind constructor receives the whole split array and parses its
 * own fields. Kinds ending in _M are expanded by MultiFactory into one rule per index, and each of
 * those rules is fed back through Factory.
 */
using System.Collections.Generic;
using System.Text;
using MeldaTra.BehaviorEngine.Contract;
using MeldaTra.BehaviorEngine.Implementation.ReflectionBehavior;

namespace MeldaTra.BehaviorEngine.Implementation
{
public  class BehaviorFactory
  {
    public static IEnumerable<IBCBPropertyBehavior> Factory(string rule)
    {
      // No field can contain a comma, because the split happens here before any behavior parses
      // its fields.
      string[] ruleSplit = rule.Split(',');
      switch (ruleSplit[0])
      {
        case "OCNPC_M":
          return MultiFactory("OCNPC", ruleSplit);
        case "OCNPC":
          return new List<IBCBPropertyBehavior>(new[] {new OnConditionNotifyPropertyChangedBehavior(ruleSplit)});
        case "NPC":
          return new List<IBCBPropertyBehavior>(new[] {new NotifyPropertyChangedBehavior(ruleSplit)});
        case "OCPS_M":
          return MultiFactory("OCPS", ruleSplit);
        case "OCPS":
          return new List<IBCBPropertyBehavior>(new[] {new OnConditionPropertySetBehavior(ruleSplit)});
        case "PRTP_M":
          return MultiFactory("PRTP", ruleSplit);
        case "PRTP":
          return new List<IBCBPropertyBehavior>(new[] {new PropertyValueRelayToPropertyBehavior(ruleSplit)});
        case "PS_M":
          return MultiFactory("PS", ruleSplit);
        case "PS":
          return new List<IBCBPropertyBehavior>(new[] {new PropertySetBehavior(ruleSplit)});
        case "FC":
          return new List<IBCBPropertyBehavior>(new[] {new FunctionCallWithNoParameterBehavior(ruleSplit)});
        default:
          throw new System.NotSupportedException(ruleSplit[0]);
      }
    }

    /// <summary>
    /// The last three fields are the start index, the exclusive end index and a numeric format, and
    /// every field between them is a format template. For example, PS_M,P{0},Calc{0},value,1,3,D2
    /// yields PS,P01,Calc01,value, and PS,P02,Calc02,value,, and each is split again with an empty
    /// last field.
    /// </summary>
    private static IEnumerable<IBCBPropertyBehavior> MultiFactory(string newBehaviorType, string[] ruleSplit)
    {
      //Neue Type des Behaviors
      //Template aus dem die Behavior erzeugt werden soll
      //String des Range-Indexer-Format
      //oberes und unteres Limit
      int ruleSplitCount = ruleSplit.Length;
      int startIndex = int.Parse(ruleSplit[ruleSplitCount - 3]);
      int endIndex = int.Parse(ruleSplit[ruleSplitCount - 2]);
      string indexFormat = ruleSplit[ruleSplitCount - 1];
      StringBuilder sb = new StringBuilder();
      List<IBCBPropertyBehavior> behaviors = new List<IBCBPropertyBehavior>();
      for (int paramIndex = startIndex; paramIndex < endIndex; paramIndex++)
      {
        sb.Clear();
        sb.AppendFormat("{0},", newBehaviorType);
        for (int i = 1; i < ruleSplitCount - 3; i++)
        {
          // Each template is a composite format string, so {0} receives the formatted index and
          // any other braces must be escaped.
          sb.AppendFormat(ruleSplit[i], paramIndex.ToString(indexFormat));
          if (i < ruleSplitCount - 3)
            sb.Append(",");
        }
        behaviors.AddRange(Factory(sb.ToString()));
      }
      return behaviors;
    }
  }
}
