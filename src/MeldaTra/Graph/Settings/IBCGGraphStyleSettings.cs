/*
 * Collects the drawing styles of a graph: line, marker, fill, grid and color settings for curves,
 * pretrigger curves, the curve family, the reference line, envelopes, comparators and evaluation.
 * Many parts pair a line or fill object with a bool visibility switch. As an IEditableObject, it
 * lets callers group changes between BeginEdit and either EndEdit or CancelEdit.
 */
using System.ComponentModel;
using System.Drawing;

using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;

namespace MeldaTra.Graph.Settings
{
  public interface IBCGGraphStyleSettings : IBCPDataObject, IEditableObject, IBCPSupportNotifyPropertyChanged
  {
    #region Curve line IO

    /// <summary>
    /// IO and NIO curves get separate line styles but share the single GraphCurveMarker below.
    /// </summary>
    BCGGraphSettingsLine GraphCurveLineIO { get; set; }

    BCGGraphSettingsLine GraphCurveLineNIO { get; set; }

    BCGGraphSettingsCurveMarker GraphCurveMarker { get; set; }

    #endregion

    #region Curve Line Pretrigger IO

    /// <summary>
    /// Same IO, NIO and marker trio as above, kept apart so pretrigger curves can be styled
    /// differently from the main curve.
    /// </summary>
    BCGGraphSettingsLine GraphPretriggerCurveLineIO { get; set; }

    BCGGraphSettingsLine GraphPretriggerCurveLineNIO { get; set; }

    BCGGraphSettingsCurveMarker GraphPretriggerCurveMarker { get; set; }

    #endregion

    #region Curves Family settings

    BCGGraphSettingsLine GraphCurvesFamily { get; set; }

    /// <summary>
    /// Visibility switch for the curve family, whose line style is GraphCurvesFamily.
    /// </summary>
    bool GraphCurvesFamilyVisible { get; set; }

    #endregion

    #region Graph general setttings

    BCGGraphSettingsGraphGrid GraphGridMajor { get; set; }

    BCGGraphSettingsGraphGrid GraphGridMinor { get; set; }

    Color GraphForeColor { get; set; }

    Color GraphBackColor { get; set; }

    #endregion

    #region Curve Reference line settings

    BCGGraphSettingsLine GraphReferenceLine { get; set; }

    #endregion
    /// <summary>
    /// Graph-wide markers, a different type from the per-curve BCGGraphSettingsCurveMarker.
    /// </summary>
    BCGGraphSettingsMarkers GraphMarkers { get; set; }
    #region Script Commands (Envelope, Comparator)

    #region Envelope

    BCGGraphSettingsFill GraphEnvelopeFill { get; set; }

    BCGGraphSettingsLine GraphEnvelopeLine { get; set; }

    BCGGraphSettingsFill GraphTrendFill { get; set; }

    BCGGraphSettingsLine GraphTrendLine { get; set; }

    /// <summary>
    /// Visibility switches for the middle, delta-min and delta-max lines, each matched by a line
    /// style below.
    /// </summary>
    bool GraphEnvelopeMiddelLineVisible { get; set; }

    bool GraphEnvelopeDeltaMinLineVisible { get; set; }

    bool GraphEnvelopeDeltaMaxLineVisible { get; set; }

    BCGGraphSettingsLine GraphEnvelopeMiddelLine { get; set; }

    BCGGraphSettingsLine GraphEnvelopeDeltaMinLine { get; set; }

    BCGGraphSettingsLine GraphEnvelopeDeltaMaxLine { get; set; }

    bool GraphEnvelopeTrendVisible { get; set; }

    BCGGraphSettingsLine GraphEnvelopeTrendLine { get; set; }

    BCGGraphSettingsFill GraphEnvelopeTrendFill { get; set; }
    #endregion

    #region Comparator

    /// <summary>
    /// The high, mid and low comparator bands each have line, fill, visibility and autozoom
    /// settings.
    /// </summary>
    BCGGraphSettingsLine GraphComparatorHighLine { get; set; }

    BCGGraphSettingsFill GraphComparatorHighFill { get; set; }

    bool GraphComparatorHighVisible { get; set; }

    bool GraphComparatorHighAutozoom { get; set; }

    BCGGraphSettingsLine GraphComparatorMidLine { get; set; }

    BCGGraphSettingsFill GraphComparatorMidFill { get; set; }

    bool GraphComparatorMidVisible { get; set; }

    bool GraphComparatorMidAutozoom { get; set; }

    BCGGraphSettingsLine GraphComparatorLowLine { get; set; }

    BCGGraphSettingsFill GraphComparatorLowFill { get; set; }

    bool GraphComparatorLowVisible { get; set; }

    bool GraphComparatorLowAutozoom { get; set; }
    #endregion

    #region Evaluation 

    #region VALI

    /// <summary>
    /// Line and fill used for VALI evaluation.
    /// </summary>
    BCGGraphSettingsLine GraphEvaluationLine { get; set; }

    BCGGraphSettingsFill GraphEvaluationFill { get; set; }
    #endregion
    #endregion
    #endregion
  }
}
