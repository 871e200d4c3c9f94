using System;
using System.Reflection;
using System.Text;
using MeldaTra.BehaviorEngine.Contract;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.BehaviorEngine.Implementation.ReflectionBehavior
{
  /// <summary>
  /// Calls a public method by name on the model; the rule is "FC,MethodName".
  /// </summary>
  [System.Serializable]
  public class FunctionCallWithNoParameterBehavior : BehaviorBase, IBCBPropertyBehavior
  {
    protected MethodInfo MethodToExecute;
    protected string MethodToExecuteName;

    public FunctionCallWithNoParameterBehavior(string[] rule)
    {
      Rule = rule;
      InitRule(Rule);
    }

    /// <summary>
    /// Rule[1] is read even though only length 0 is rejected, so "FC" alone throws IndexOutOfRange.
    /// </summary>
    private void InitRule(string[] rule)
    {
      // Prüfung auf Array-Länge von Type und Set
      if (rule == null || rule.Length == 0)
        throw new NotSupportedException("Rule=null || Rule.Length == 0");
      if (rule.Length < 1)
        throw new NotSupportedException("Rule must have 1 settings");
      //BehaviorType=rule[0]
      MethodToExecuteName = rule[1];
    }

    private void SetError()
    {
      StringBuilder error = new StringBuilder();
      if (MethodToExecute == null)
        error.AppendLine(string.Format("Set method not found: {0}", MethodToExecuteName));
      Error = error.ToString();
    }

    #region Implementation of IBCBPropertyBehavior

    /// <summary>
    /// Gibt einen Fehlertext zurück, falls ein Fehler in ChangeProberty aufgetreten ist.
    /// </summary>
    public string Error {get; protected set;}

    /// <summary>
    /// Initialisiert das Behavior für ein gegebenes Model.
    /// Im Fehlerfall muss false zurückgeliefert werden.
    /// Error gibt in diesen Fall die Fehlerbeschreibung aus.
    /// </summary>
    /// <param name="modelTyp">Type des Modelle</param>
    /// <returns>False bei Fehler in Error wird die Fehlerbesschreibung geliefert</returns>
    public bool Initialize(Type modelTyp)
    {
      // GetMethod by name alone throws AmbiguousMatchException when the model has overloads of
      // that name.
      MethodToExecute = modelTyp.GetMethod(MethodToExecuteName);
      var success = MethodToExecute != null;
      if (!success)
        SetError();
      return success;
    }

    /// <summary>
    /// Führt das konkrete Behavior aus.
    /// </summary>
    /// <param name="model">Aktuelles Model, an dem die Operation ausgeführt werden soll</param>
    /// <param name="setValue">Wert, der beim Setzen einer Property dem Behavior mitgeteilt wird</param>
    /// <returns>Im Normalfall True, bei beendigung der Behaviorsteuerung false</returns>
    public bool Execute(object model, object setValue)
    {
      // Invoked with no arguments, so a method that takes parameters fails only here, not during
      // Initialize.
      MethodToExecute.Invoke(model, null);
      return true;
    }

    #endregion

    #region Overrides of Object

    public override string ToString()
    {
      return string.Format("FunctionCallWithNoParameterBehavior FunctionName: {0}", MethodToExecute);
    }

    #endregion
  }
}
