using System;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.BehaviorEngine.Contract
{
  /// <summary>
  /// Contract for one behavior: Initialize binds the rule names to a model type once, then Execute
  /// runs it per model.
  /// </summary>
  public interface IBCBPropertyBehavior
  {
    /// <summary>
    /// Gibt einen Fehlertext zurück, falls ein Fehler in ChangeProberty aufgetreten ist.
    /// </summary>
    string Error{get;}

    /// <summary>
    /// Initialisiert das Behavior für ein gegebenes Model.
    /// Im Fehlerfall muss false zurückgeliefert werden.
    /// Error gibt in diesen Fall die Fehlerbeschreibung aus.
    /// </summary>
    /// <param name="modelTyp">Type des Modelle</param>
    /// <returns>False bei Fehler in Error wird die Fehlerbesschreibung geliefert</returns>
    bool Initialize(Type modelTyp);

    /// <summary>
    /// Führt das konkrete Behavior aus.
    /// </summary>
    /// <param name="model">Aktuelles Model, an dem die Operation ausgeführt werden soll</param>
    /// <param name="setValue">Wert, der beim Setzen einer Property dem Behavior mitgeteilt wird</param>
    /// <returns>Im Normalfall True, bei beendigung der Behaviorsteuerung false</returns>
    bool Execute(object model, object setValue);
  }
}
