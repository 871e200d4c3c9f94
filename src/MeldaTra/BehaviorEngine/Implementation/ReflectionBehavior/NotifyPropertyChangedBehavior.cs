/*
 * Asks the model to raise a change notification for one named property each time Execute runs,
 * with no condition and no reflection lookup.
 */
using System;
using System.Text;
using MeldaTra.BehaviorEngine.Contract;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.BehaviorEngine.Implementation.ReflectionBehavior
{
  [System.Serializable]
  public class NotifyPropertyChangedBehavior : BehaviorConditionBase, IBCBPropertyBehavior
  {
    public NotifyPropertyChangedBehavior(string[] rule)
    {
      Rule = rule;
      InitRule(Rule);
    }

    private void InitRule(string[] rule)
    {
      // Only rule[1] is read. A name such as Items[3] is stored as Items with index 3.
      if (rule.Length < 2)
        throw new NotSupportedException("Rule must have 2 settings");
      //BehaviorType=rule[0]
      ExtractPropertyNameWithIndex(rule[1], out PropertyToSetName, out ProbertyToSetIndex);
    }

    #region Implementation of IBCBPropertyBehavior

    public bool Initialize(Type modelTyp)
    {
      // Initialize checks only that a name was parsed, not that the model type has such a
      // property.
      bool success = !string.IsNullOrEmpty(PropertyToSetName);
      if (!success)
        SetError();
      return success;
    }

    /// <summary>
    /// The model must implement IBCPSupportNotifyPropertyChanged, or the cast throws
    /// InvalidCastException.
    /// </summary>
    public bool Execute(object model, object setValue)
    {
      ((IBCPSupportNotifyPropertyChanged) model).NotifyPropertyChanged(PropertyToSetName);
      return true;
    }

    public string Error { get; protected set; }

    #endregion

    private void SetError()
    {
      StringBuilder error = new StringBuilder();
      if (string.IsNullOrEmpty(PropertyToSetName))
        error.AppendLine(string.Format("Notify propertyname not set: {0}", PropertyToSetName));
      Error = error.ToString();
    }

    #region Overrides of Object

    public override string ToString()
    {
      return string.Format("NotifyPropertyChangedBehavior NotifyProperty: {0}", PropertyToSetName);
    }

    #endregion
  }
}
