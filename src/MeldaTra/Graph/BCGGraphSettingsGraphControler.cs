using System;
using System.Collections.Generic;
using MeldaTra.Factory.Contracts;
using MeldaTra.Graph.Events;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;

namespace MeldaTra.Graph
{
    /// <summary>
    /// Enums
    /// </summary>
    public enum EBCGGraphAxis
    {
        /// <summary>
        /// Axis selector. X is the horizontal axis, and Y1 and Y2 are two vertical axes, matching
        /// the X, Y1 and Y2 data carried by CBCPCurveDataXY1Y2.
        /// </summary>
        X,
        Y1,
        Y2
    }

    /// <summary>
    /// Names the setting a chart controller works in. The members are read and written through
    /// UseContext; the interface itself attaches no behaviour to any value.
    /// The device parts name the same settings differently; those names are aliases below.
    /// </summary>
    public enum EBCGGraphUseContext
    {
        /// <summary>
        /// Geräteparameter bearbeiten: Auswerteobjekte sind änderbar (Undo/Redo). Standardwert.
        /// </summary>
        Device,
        /// <summary>
        /// Messprotokoll anzeigen (Auswertung, Bericht, Export): alle Kurven werden dazugenommen.
        /// </summary>
        Measurement,
        /// <summary>
        /// Laufende Messung / Labor: neue Kurvenfamilien kommen dazu, ältere werden begrenzt und inaktiv.
        /// </summary>
        MeasurementPresenter,
        /// <summary>
        /// Wie MeasurementPresenter, aber ohne Neuzeichnen bei Änderung der Auswerteobjekte.
        /// </summary>
        Light,
        Resistomat,

        Evaluation = Measurement,
        Labor = MeasurementPresenter,
        Measuring = MeasurementPresenter,

        Diagram = Device,
        DeviceContext = Device,
        deviceMain = Device,
        DeviceConfiguration = Device,
        ParameterEdit = Device,
        EVALUATION = Device,

        MEASUREMENT = Measurement,
        MeasurementOne = Measurement,
        measRuntime = Measurement,
        MeasurementDisplay = Measurement,
        MeasurementDataCharacteristic = Measurement,
        ByMask = Measurement,
        ExportPrint = Measurement,
        PrintMeasProtocol = Measurement,
        IsEditor = Measurement,
        Exportsystem = Measurement,

        MultiView = MeasurementPresenter,
        SingleMeasurement = MeasurementPresenter,
        MeasurementFamily = MeasurementPresenter,
        measuredCurve = MeasurementPresenter,
        MeasurementProcess = MeasurementPresenter
    }

    /// <summary>
    /// <see cref="IBCGGraphController"/>
    /// </summary>
    public interface IBCGGraphController : IBCFService, IDisposable
    {
        /// <summary>
        /// <see cref="object"/>
        /// </summary>
        object Model { get; }

        /// <summary>
        /// <see cref="UpdateModel"/>
        /// </summary>
        bool UpdateModel(object model);

        /// <summary>
        /// <see cref="InitControler"/>
        /// </summary>
        bool InitControler(Graph graphHost, object model);

        /// <summary>
        /// <see cref="IsInitialized"/>
        /// </summary>
        bool IsInitialized { get; }

        /// <summary>
        /// <see cref="SetEvaluationObjectActive"/>
        /// </summary>
        bool SetEvaluationObjectActive(string key);
        /// <summary>
        /// Works like SetEvaluationObjectActive. It takes a string key and reports through the bool
        /// result whether the call took effect.
        /// </summary>
        bool SetEvaluationObjectHighlighted(string key);

        /// <summary>
        /// <see cref="SetMarkerEvent"/>
        /// </summary>
        void SetMarkerEvent(MarkerBaseEventsArgs e);

        /// <summary>
        /// <see cref="AddCurve"/>
        /// </summary>
        /// <param name="curveList"></param>
        void AddCurve(IEnumerable<CBCPCurveDataXY1Y2> curveList);

        /// <summary>
        /// <see cref="AddPoints"/>
        /// </summary>
        /// <param name="index"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        void AddPoints(int index, float x, float y);

        /// <summary>
        /// <see cref="RemoveCurveAt"/>
        /// </summary>
        /// <param name="index"></param>
        void RemoveCurveAt(int index);
        /// <summary>
        /// Clears every evaluation object. The name is spelled "Resett", and implementers and
        /// callers must keep that spelling.
        /// </summary>
        void ResettAllEvalObjects();
        bool ResettActiveMeasurment();

        EBCGGraphUseContext UseContext { get; set; }

        /// <summary>
        /// GraphModeBase and the two zoom settings are read-write. A controller may get new
        /// settings after InitControler, so it should not cache them only at init.
        /// </summary>
        CBCPGraphSettingsGraphMode GraphModeBase { get; set; }
        CBCPGraphSettingsGraphZoom GraphZoomMainBase { get; set; }
        CBCPGraphSettingsGraphZoom GraphZoomSecundaryBase { get; set; }
    }
}
