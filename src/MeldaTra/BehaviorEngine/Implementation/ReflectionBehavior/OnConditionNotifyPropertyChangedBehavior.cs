/*
 * Raises a change notification for one property only while a condition on another model property
 * holds. The constructor parses rule[1] as the condition and rule[2] as the property to notify.
 * Initialize resolves the condition property on the model type, and Execute tests it through
 * CheckConditions before notifying.
 */
using System;
using System.Text;
using MeldaTra.BehaviorEngine.Contract;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.BehaviorEngine.Implementation.ReflectionBehavior
{
  [System.Serializable]
  public class OnConditionNotifyPropertyChangedBehavior : BehaviorConditionBase, IBCBPropertyBehavior
  {
    public OnConditionNotifyPropertyChangedBehavior(string[] rule)
    {
      Rule = rule;
      InitRule(Rule);
    }

    private void InitRule(string[] rule)
    {
      // An example rule is OCNPC,State = 2,Label, which notifies Label whenever State equals 2.
      if (rule.Length < 3)
        throw new NotSupportedException("Rule must have 3 settings");
      //BehaviorType=rule[0]
      ExtractCondition(rule[1], out ConditionPropertyName, out ConditionProbertyIndex, out Condition,
                       out ConditionValue);
      ExtractPropertyNameWithIndex(rule[2], out PropertyToSetName, out ProbertyToSetIndex);
    }

    #region Implementation of IBCBPropertyBehavior

    public bool Initialize(Type modelTyp)
    {
      ConditionProperty = modelTyp.GetProperty(ConditionPropertyName);
      // Only the condition property is looked up, and the notify name just has to be non-empty.
      bool success = ((ConditionProperty != null) && !string.IsNullOrEmpty(PropertyToSetName));
      if (!success)
        SetError();
      return success;
    }

    public bool Execute(object model, object setValue)
    {
      // A false condition skips the notification but still returns true.
      if (!CheckConditions(model))
        return true;
      ((IBCPSupportNotifyPropertyChanged) model).NotifyPropertyChanged(PropertyToSetName);
      return true;
    }

    public string Error { get; protected set; }

    #endregion

    private void SetError()
    {
      StringBuilder error = new StringBuilder();
      // Each failed check adds its own line, so Error can list both problems at once.
      if (ConditionProperty == null)
        error.AppendLine(string.Format("Condition property not found: {0}", ConditionPropertyName));
      if (string.IsNullOrEmpty(PropertyToSetName))
        error.AppendLine(string.Format("Notify propertyname not set: {0}", PropertyToSetName));
      Error = error.ToString();
    }

    #region Overrides of Object

    public override string ToString()
    {
      return string.Format("OnConditionNotifyPropertyChangedBehavior Condition: {0}{1}{2} NotifyProperty: {3}",
                           ConditionProperty, Condition, ConditionValue, PropertyToSetName);
    }

    #endregion
  }
}
