/*
 * Stores where one measurement task's graph sits in a multi-graph view, and converts that
 * placement to and from a single text line. The Persistable getter writes Position and TaskKey as
 * a comma pair, then appends the persistable text of the graph mode and of both zoom settings,
 * each after a '^'. The setter reverses this and sets IsValid only when every part was read.
 * Factory wraps that setter, so a stored line becomes a new instance.
 */
using System;
using System.Diagnostics;
using System.Text;
using MeldaTra.Parameters.Contracts.Graph;
using MeldaTra.Parameters.Data;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Parser;
using PostSharp.Aspects;

namespace MeldaTra.Parameters.Contracts.Meas
{
  public class CBCPMeasUIMultiGraphTaskPlacement : CBCPDataObject, IBCPPersistable
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Guid _taskKey;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _position;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CBCPGraphSettingsGraphMode _graphMode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CBCPGraphSettingsGraphZoom _graphZoomMain;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CBCPGraphSettingsGraphZoom _graphZoomSecundary;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isValid;

    /// <summary>
    /// Starts with default settings objects so that the Persistable getter, which reads all three,
    /// works on a fresh instance.
    /// </summary>
    public CBCPMeasUIMultiGraphTaskPlacement()
    {
      GraphMode = new CBCPGraphSettingsGraphMode();
      GraphZoomMain = new CBCPGraphSettingsGraphZoom();
      GraphZoomSecundary = new CBCPGraphSettingsGraphZoom();
    }

    /// <summary>
    /// Key to the TaskHandler a task is assigned to.
    /// </summary>
    public Guid TaskKey
    {
      get { return _taskKey; }
      set {  _taskKey = value; }
    }

    /// <summary>
    /// Zero to the most top, bottom to the most down.
    /// </summary>
    public int Position
    {
      get { return _position; }
      set {  _position = value; }
    }

    /// <summary>
    /// Mode of the graph.
    /// </summary>
    public CBCPGraphSettingsGraphMode GraphMode
    {
      get { return _graphMode; }
      set {  _graphMode = value; }
    }

    /// <summary>
    /// main zoomsettings for the graph.
    /// </summary>
    public CBCPGraphSettingsGraphZoom GraphZoomMain
    {
      get { return _graphZoomMain; }
      set {  _graphZoomMain = value; }
    }

    /// <summary>
    /// Small zoom settings for the graph.
    /// </summary>
    public CBCPGraphSettingsGraphZoom GraphZoomSecundary
    {
      get { return _graphZoomSecundary; }
      set {  _graphZoomSecundary = value; }
    }

    /// <summary>
    /// Indicates wether the object is valid or not.
    /// </summary>
    public bool IsValid
    {
      get { return _isValid; }
      protected set {  _isValid = value; }
    }

    public string Persistable
    {
      get
      {
        StringBuilder sb = new StringBuilder(100);
        // The result has the layout position,key^mode^main zoom^secondary zoom, and only the first
        // part is split on commas when it is read back.
        sb.AppendFormat("{0},{1}", BCORParser.PersistencValueToString<Int32>(Position), BCORParser.PersistencValueToString<Guid>(TaskKey));
        sb.AppendFormat("{0}{1}", "^", GraphMode.Persistable);
        sb.AppendFormat("{0}{1}", "^", GraphZoomMain.Persistable);
        sb.AppendFormat("{0}{1}", "^", GraphZoomSecundary.Persistable);
        return sb.ToString();

      }
      set
      {
        try
        {
          // Fewer than four '^' parts, or fewer than two comma parts, throw an index error here or
          // below, which the empty catch swallows. IsValid then keeps its earlier value, and
          // fields assigned before the failure stay changed.
          var sValue = value.Split('^');
          var sLayout = sValue[0].Split(',');
          Position = BCORParser.InitializeValueFromString<Int32>(sLayout[0]);
          TaskKey = BCORParser.InitializeValueFromString<Guid>(sLayout[1]);
          // Fresh settings objects replace the old ones before their parts are parsed, so nothing
          // from the previous state is merged in.
          GraphMode = new CBCPGraphSettingsGraphMode();
          GraphZoomMain = new CBCPGraphSettingsGraphZoom();
          GraphZoomSecundary = new CBCPGraphSettingsGraphZoom();
          GraphMode.Persistable = sValue[1];
          GraphZoomMain.Persistable = sValue[2];
          GraphZoomSecundary.Persistable = sValue[3];
          IsValid = true;
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// Parsing runs in the object initializer right after the constructor, so a bad string still
    /// yields an instance, with IsValid false.
    /// </summary>
    public static CBCPMeasUIMultiGraphTaskPlacement Factory(String strValue)
    {
      var result = new CBCPMeasUIMultiGraphTaskPlacement() { Persistable = strValue};
      return result;
    }
  }
}
