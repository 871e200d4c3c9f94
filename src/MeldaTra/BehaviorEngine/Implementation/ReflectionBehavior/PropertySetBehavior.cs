/*
 * Sets a model property to the return value of a one-parameter model method, with no condition.
 * The rule gives the target property, the method name and either a constant or the word value.
 * Initialize binds both members by reflection and must succeed before Execute, which uses them
 * without null checks.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using MeldaTra.BehaviorEngine.Contract;

namespace MeldaTra.BehaviorEngine.Implementation.ReflectionBehavior
{
  [System.Serializable]
  public class PropertySetBehavior : BehaviorBase, IBCBPropertyBehavior
  {
    protected MethodInfo MethodToExecute;
    protected string MethodToExecuteName;
    protected ParameterInfo MethodToExecuteParameter;
    protected string MethodToExecuteParameterValue;
    protected bool UseValueFromExecute;

    public PropertySetBehavior(string[] rule)
    {
      Rule = rule;
      InitRule(Rule);
    }

    private void InitRule(string[] rule)
    {
      // Prüfung auf Array-Länge von Type und Set
      if (rule == null || rule.Length == 0)
        throw new NotSupportedException("Rule=null || Rule.Length == 0");
      // An example rule is PS,Total,Sum,value, which has the minimum of four fields; rule[0] is
      // the kind and is not read here.
      if (rule.Length < 4)
        throw new NotSupportedException("Rule must have 4 settings");
      //BehaviorType=rule[0]
      ExtractPropertyNameWithIndex(rule[1], out PropertyToSetName, out ProbertyToSetIndex);
      MethodToExecuteName = rule[2];
      MethodToExecuteParameterValue = rule[3];
      // The comparison ignores letter case, so Value and VALUE also select the passed-in setValue.
      UseValueFromExecute = MethodToExecuteParameterValue.ToLower() == "value";
    }

    private void SetError()
    {
      StringBuilder error = new StringBuilder();
      if (PropertyToSet == null)
        error.AppendLine(string.Format("Set property not found: {0}", PropertyToSetName));
      if (MethodToExecute == null)
        error.AppendLine(string.Format("Set method not found: {0}", MethodToExecuteName));
      if (MethodToExecuteParameter == null)
        error.AppendLine(string.Format("Set method parameter not found: {0}", MethodToExecuteName));
      Error = error.ToString();
    }

    #region Implementation of IBCBPropertyBehavior

    public bool Initialize(Type modelTyp)
    {
      PropertyToSet = modelTyp.GetProperty(PropertyToSetName);
      MethodToExecute = modelTyp.GetMethod(MethodToExecuteName);
      if (MethodToExecute != null)
      {
        var parameters = MethodToExecute.GetParameters();
        // Only a method with exactly one parameter is accepted, and its ParameterType later drives
        // the conversion of the constant.
        if (parameters.Length == 1)
          MethodToExecuteParameter = parameters[0];
      }
      var success = ((PropertyToSet != null) && (MethodToExecute != null) && (MethodToExecuteParameter != null));
      if (!success)
        SetError();
      return success;
    }

    public bool Execute(object model, object setValue)
    {
      //ExecuteValue
      object methodParameterValue;
      // A constant such as "3.5" is converted with the invariant-culture converter for the
      // parameter type on every Execute. For a double parameter it becomes 3.5 whatever the
      // current culture is.
      if (!UseValueFromExecute) //use value from methodparameter
      {
        TypeConverter valueConvert = TypeDescriptor.GetConverter(MethodToExecuteParameter.ParameterType);
        methodParameterValue = valueConvert.ConvertFromInvariantString(MethodToExecuteParameterValue); // You can convert from a string to a type using the type converter
      }
      else //use value from set
        methodParameterValue = setValue;
      //use PropertySet with a function-call
      var value = MethodToExecute.Invoke(model, new[] { methodParameterValue });

      // The method's return value replaces the property value, and a target without a setter makes
      // SetValue throw ArgumentException.
      PropertyToSet.SetValue(model, value, null);
      return true;
    }

    public string Error { get; protected set; }

    #endregion

    #region Overrides of Object

    public override string ToString()
    {
      return string.Format("PropertySetBehavior PropertyToSet: {0}", PropertyToSetName);
    }

    #endregion
  }
}
