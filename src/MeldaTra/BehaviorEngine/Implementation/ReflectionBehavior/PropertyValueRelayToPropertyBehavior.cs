/*
 * Copies the value passed to Execute into a model property. When the rule names an index, such as
 * Values[2], it writes into that element of an array property instead.
 */
using System;
using System.Text;
using MeldaTra.BehaviorEngine.Contract;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.BehaviorEngine.Implementation.ReflectionBehavior
{
  [System.Serializable]
  public class PropertyValueRelayToPropertyBehavior : BehaviorBase, IBCBPropertyBehavior
  {
    public PropertyValueRelayToPropertyBehavior(string[] rule)
    {
      Rule = rule;
      InitRule(Rule);
    }

    /// <summary>
    /// rule[1] must exist, because it holds the target property name with its optional index.
    /// </summary>
    private void InitRule(string[] rule)
    {
      // Prüfung auf Array-Länge von Type und Set
      if (rule == null || rule.Length == 0)
        throw new NotSupportedException("Rule=null || Rule.Length == 0");
      //BehaviorType=rule[0]
      ExtractPropertyNameWithIndex(rule[1], out PropertyToSetName, out ProbertyToSetIndex);
    }

    private void SetError()
    {
      StringBuilder error = new StringBuilder();
      if (PropertyToSet == null)
        error.AppendLine(string.Format("Set property not found: {0}", PropertyToSetName));
      Error = error.ToString();
    }
    #region Implementation of IBCBPropertyBehavior

    public bool Initialize(Type modelTyp)
    {
      PropertyToSet = modelTyp.GetProperty(PropertyToSetName);
      bool success = (PropertyToSet != null);
      if (!success)
        SetError();
      return success;
    }

    public bool Execute(object model, object setValue)
    {
      // An index of -1 marks a plain name without brackets.
      if (ProbertyToSetIndex == -1)
        PropertyToSet.SetValue(model, setValue, null);
      else
      {
        // The array is read, one element is replaced, and the array is written back through the
        // setter. Array.SetValue throws for an index out of range or an incompatible value.
        Array array = (Array) PropertyToSet.GetValue(model, null);
        array.SetValue(setValue, ProbertyToSetIndex);
        PropertyToSet.SetValue(model, array, null);
      }
      return true;
    }

    public string Error { get; protected set; }

    #endregion
  }
}
