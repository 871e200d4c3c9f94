/*
 * Sets a model property to the result of a one-parameter model method, but only while a condition
 * on the model holds. The constructor parses five rule fields, and Initialize resolves the
 * condition property, target property and method by reflection. Execute then checks the condition,
 * builds the argument, invokes the method and writes its return value to the target.
 */
using System;
using System.Reflection;
using System.Text;
using MeldaTra.BehaviorEngine.Contract;
using System.ComponentModel;

namespace MeldaTra.BehaviorEngine.Implementation.ReflectionBehavior
{
  [System.Serializable]
  public class OnConditionPropertySetBehavior : BehaviorConditionBase, IBCBPropertyBehavior
  {
    protected MethodInfo MethodToExecute;
    protected string MethodToExecuteName;
    protected ParameterInfo MethodToExecuteParameter;
    protected string MethodToExecuteParameterValue;
    protected bool UseValueFromExecute;

    public OnConditionPropertySetBehavior(string[] rule)
    {
      Rule = rule;
      InitRule(Rule);
    }

    private void InitRule(string[] rule)
    {
      if (rule.Length < 5)
        throw new NotSupportedException("Rule must have 5 settings");
      //BehaviorType=rule[0]
      ExtractCondition(rule[1], out ConditionPropertyName, out ConditionProbertyIndex, out Condition,
                       out ConditionValue);
      ExtractPropertyNameWithIndex(rule[2], out PropertyToSetName, out ProbertyToSetIndex);
      MethodToExecuteName = rule[3];
      MethodToExecuteParameterValue = rule[4];
      // The literal "value", in any letter case, means the argument is the setValue passed to
      // Execute instead of a converted constant.
      UseValueFromExecute = MethodToExecuteParameterValue.ToLower() == "value";
    }

    #region Implementation of IBCBPropertyBehavior

    public bool Initialize(Type modelTyp)
    {
      ConditionProperty = modelTyp.GetProperty(ConditionPropertyName);
      PropertyToSet = modelTyp.GetProperty(PropertyToSetName);
      // GetMethod with only a name matches public methods, and overloads sharing the name make it
      // throw AmbiguousMatchException.
      MethodToExecute = modelTyp.GetMethod(MethodToExecuteName);
      if (MethodToExecute != null)
      {
        var parameters = MethodToExecute.GetParameters();
        // Methods with zero or several parameters leave MethodToExecuteParameter null, which makes
        // Initialize fail.
        if (parameters.Length == 1)
          MethodToExecuteParameter = parameters[0];
      }
      var success = ((ConditionProperty != null) &&
                     (PropertyToSet != null) && (MethodToExecute != null) && (MethodToExecuteParameter != null));
      if (!success)
        SetError();
      return success;
    }

    public bool Execute(object model, object setValue)
    {
      if (!CheckConditions(model))
        return true;
      //ExecuteValue
      object methodParameterValue;
      // Take the rule OCPS,Mode = 1,Speed,Scale,10 with a method Scale(int). On each call while
      // Mode is 1, "10" is converted to 10, Scale(10) is called and the result is stored in Speed.
      if (!UseValueFromExecute) //use value from methodparameter
      {
        TypeConverter valueConvert = TypeDescriptor.GetConverter(MethodToExecuteParameter.ParameterType);
        methodParameterValue = valueConvert.ConvertFromInvariantString(MethodToExecuteParameterValue); // You can convert from a string to a type using the type converter
      }
      else //use value from set
        methodParameterValue = setValue;
      //use PropertySet with a function-call
      var value = MethodToExecute.Invoke(model, new[] { methodParameterValue });

      // The return value is written as it is, so its type must be assignable to the target
      // property.
      PropertyToSet.SetValue(model, value, null);
      return true;
    }

    public string Error { get; protected set; }

    #endregion

    private void SetError()
    {
      StringBuilder error = new StringBuilder();
      if (ConditionProperty == null)
        error.AppendLine(string.Format("Condition property not found: {0}", ConditionPropertyName));
      if (PropertyToSet == null)
        error.AppendLine(string.Format("Set property not found: {0}", PropertyToSetName));
      if (MethodToExecute == null)
        error.AppendLine(string.Format("Set method not found: {0}", MethodToExecuteName));
      // When the method is missing this check also fires, so Error carries both the method line
      // and the parameter line.
      if (MethodToExecuteParameter == null)
        error.AppendLine(string.Format("Set method parameter not found: {0}", MethodToExecuteName));
      Error = error.ToString();
    }

    #region Overrides of Object

    public override string ToString()
    {
      return string.Format("OnConditionPropertySetBehavior Condition: {0} PropertyToSet: {1}", ConditionProperty,
                           PropertyToSetName);
    }

    #endregion
  }
}
