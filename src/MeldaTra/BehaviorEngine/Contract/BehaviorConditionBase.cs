/*
 * Adds a parsed condition to a behavior and tests it against a model. ExtractCondition fills the
 * condition fields from rule text at construction. A subclass's Initialize then resolves
 * ConditionProperty, and CheckConditions compares the live property value on each Execute.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace MeldaTra.BehaviorEngine.Contract
{
  [System.Serializable]
  public class BehaviorConditionBase : BehaviorBase
  {
    protected string Condition;
    protected int ConditionProbertyIndex;
    protected PropertyInfo ConditionProperty;
    protected string ConditionPropertyName;
    protected string ConditionValue;

    /// <summary>
    /// The text must be exactly three tokens separated by single spaces, and fewer tokens throw.
    /// For example, "Mode[2] = 1" gives the name Mode, index 2, condition "=" and value "1".
    /// </summary>
    protected virtual void ExtractCondition(string conditionText, out string propertyName, out int propertyIndex,
                                            out string condition, out string conditionValue)
    {
      string[] conditionSplit = conditionText.Split(' ');
      ExtractPropertyNameWithIndex(conditionSplit[0], out propertyName, out propertyIndex);
      condition = conditionSplit[1];
      conditionValue = conditionSplit[2];
    }

    protected bool CheckConditions(object model)
    {
      object conditionPropertyValue;
      if (ConditionProbertyIndex == -1)
        conditionPropertyValue = ConditionProperty.GetValue(model, null);
      else
      {
        Array conditionArray = (Array) ConditionProperty.GetValue(model, null);
        conditionPropertyValue = conditionArray.GetValue(ConditionProbertyIndex);
      }
      // The literal is converted with the converter for the current value's runtime type, so the
      // current value must be non-null. For an int value of 5, the text "5" becomes 5 and Equals
      // returns true.
      var valueConvert = TypeDescriptor.GetConverter(conditionPropertyValue.GetType());
      var condValue = valueConvert.ConvertFromInvariantString(ConditionValue);
      switch (Condition)
      {
        case "=":
          return condValue.Equals(conditionPropertyValue);
        default:
          throw new NotImplementedException("OnConditionUpdateBehavior condition:" + Condition);
      }
    }
  }
}
