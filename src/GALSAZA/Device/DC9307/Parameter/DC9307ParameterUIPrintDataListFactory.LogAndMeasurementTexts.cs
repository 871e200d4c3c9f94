/*
 * Turns numeric log data codes and access codes into localized display text, and builds combo box
 * data sources that pair measurement documentation enum values with their captions. The two lookup
 * methods are separate switch statements: each returns a resource string for a known id and a
 * fixed literal otherwise, so they never throw on an unknown id. Each list builder creates a new
 * list on every call and adds items in a fixed order, which is the order the combo box shows. The
 * members share no state, so they can be called in any order.
 */
using GALSAZA.Device.DC9307.Properties;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9307.Parameter
{
    public partial class DC9307ParameterUIPrintDataListFactory
    {
        /// <summary>
        /// Nested in the factory class, so outside code must name it as
        /// DC9307ParameterUIPrintDataListFactory.dOperandSelectionType. With no explicit values,
        /// the members take 0 to 3 in declaration order, so reordering them changes any integer
        /// that is stored or compared.
        /// </summary>
        public enum dOperandSelectionType
        {
            normal,
            LivewertX,
            LivewertY1,
            LivewertY2
        }

        /// <summary>
        /// The known ids form sparse ranges: 1–5, 32–33, 35–45, 64–67 and 128–150. For example, 37
        /// returns DeviceLOGDataCodeText037, while 0, 6, 34, 151 or any negative id falls through
        /// to the error literal. A new code needs both a resource entry and its own case here.
        /// </summary>
        public static string GetLOGDataCodeText(int id)
        {
            switch (id)
            {
                case 1: return Resources.DeviceLOGDataCodeText001;
                case 2: return Resources.DeviceLOGDataCodeText002;
                case 3: return Resources.DeviceLOGDataCodeText003;
                case 4: return Resources.DeviceLOGDataCodeText004;
                case 5: return Resources.DeviceLOGDataCodeText005;
                case 32: return Resources.DeviceLOGDataCodeText032;
                case 33: return Resources.DeviceLOGDataCodeText033;
                case 35: return Resources.DeviceLOGDataCodeText035;
                case 36: return Resources.DeviceLOGDataCodeText036;
                case 37: return Resources.DeviceLOGDataCodeText037;
                case 38: return Resources.DeviceLOGDataCodeText038;
                case 39: return Resources.DeviceLOGDataCodeText039;
                case 40: return Resources.DeviceLOGDataCodeText040;
                case 41: return Resources.DeviceLOGDataCodeText041;
                case 42: return Resources.DeviceLOGDataCodeText042;
                case 43: return Resources.DeviceLOGDataCodeText043;
                case 44: return Resources.DeviceLOGDataCodeText044;
                case 45: return Resources.DeviceLOGDataCodeText045;
                case 64: return Resources.DeviceLOGDataCodeText064;
                case 65: return Resources.DeviceLOGDataCodeText065;
                case 66: return Resources.DeviceLOGDataCodeText066;
                case 67: return Resources.DeviceLOGDataCodeText067;
                case 128: return Resources.DeviceLOGDataCodeText128;
                case 129: return Resources.DeviceLOGDataCodeText129;
                case 130: return Resources.DeviceLOGDataCodeText130;
                case 131: return Resources.DeviceLOGDataCodeText131;
                case 132: return Resources.DeviceLOGDataCodeText132;
                case 133: return Resources.DeviceLOGDataCodeText133;
                case 134: return Resources.DeviceLOGDataCodeText134;
                case 135: return Resources.DeviceLOGDataCodeText135;
                case 136: return Resources.DeviceLOGDataCodeText136;
                case 137: return Resources.DeviceLOGDataCodeText137;
                case 138: return Resources.DeviceLOGDataCodeText138;
                case 139: return Resources.DeviceLOGDataCodeText139;
                case 140: return Resources.DeviceLOGDataCodeText140;
                case 141: return Resources.DeviceLOGDataCodeText141;
                case 142: return Resources.DeviceLOGDataCodeText142;
                case 143: return Resources.DeviceLOGDataCodeText143;
                case 144: return Resources.DeviceLOGDataCodeText144;
                case 145: return Resources.DeviceLOGDataCodeText145;
                case 146: return Resources.DeviceLOGDataCodeText146;
                case 147: return Resources.DeviceLOGDataCodeText147;
                case 148: return Resources.DeviceLOGDataCodeText148;
                case 149: return Resources.DeviceLOGDataCodeText149;
                case 150: return Resources.DeviceLOGDataCodeText150;

            }
            // Reached for every id that has no case above. The literal is not localized, so an
            // unmapped code shows up as this visible marker text and raises no exception.
            return "ERROR MISSED LOGDataCodeText";
        }

        /// <summary>
        /// Only ids 0, 1, 2 and 4 have texts. Id 3 or any other value returns the error literal
        /// below, the same way as in GetLOGDataCodeText.
        /// </summary>
        public static string GetLOGDataAccessText(int id)
        {
            switch (id)
            {
                case 0: return Resources.DeviceLOGDataAccessText0;
                case 1: return Resources.DeviceLOGDataAccessText1;
                case 2: return Resources.DeviceLOGDataAccessText2;
                case 4: return Resources.DeviceLOGDataAccessText4;
            }
            return "ERROR MISSED LOGDataAccessText";
        }

        /// <summary>
        /// Offers two acquisition depths, results only or results plus the recorded curve, with
        /// results only listed first. A new list is built on each call, so one combo box can change
        /// its source without affecting another.
        /// </summary>
        public static BCUIComboBoxDataSourceList<BCRMeasDataAcquisitionDepth> GetMeasurementDatadepthText()
        {
            BCUIComboBoxDataSourceList<BCRMeasDataAcquisitionDepth> dataItemList = new BCUIComboBoxDataSourceList<BCRMeasDataAcquisitionDepth>();
            dataItemList.Add(new BCUIComboBoxItem<BCRMeasDataAcquisitionDepth>(BCRMeasDataAcquisitionDepth.EvaluationResults, Resources.TotalAndEvaluationElementResults));
            dataItemList.Add(new BCUIComboBoxItem<BCRMeasDataAcquisitionDepth>(BCRMeasDataAcquisitionDepth.EvaluationResults_and_RecordCurve, Resources.TotalEvaluationResultsAndMeasurementCurve));
            return dataItemList;
        }

        /// <summary>
        /// Unlike the other builders, the display text here is the enum member name from ToString,
        /// not a resource string. These captions are therefore not localized, and renaming a member
        /// changes the visible text. OFF is added first, so it leads the list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<EBCPMeasGroupeType> GetMeasurementGroupeTypesText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasGroupeType> dataItemList = new BCUIComboBoxDataSourceList<EBCPMeasGroupeType>();
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasGroupeType>(EBCPMeasGroupeType.OFF, EBCPMeasGroupeType.OFF.ToString()));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasGroupeType>(EBCPMeasGroupeType.Controller, EBCPMeasGroupeType.Controller.ToString()));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasGroupeType>(EBCPMeasGroupeType.Force, EBCPMeasGroupeType.Force.ToString()));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasGroupeType>(EBCPMeasGroupeType.Torque, EBCPMeasGroupeType.Torque.ToString()));
            return dataItemList;
        }

        /// <summary>
        /// Lists the five batch modes in the order day, calendar week, month, manual, Digiforce.
        /// The Manual entry uses the shared ManualCaption resource, as do the serial parameter and
        /// component lists, so editing that resource changes all three captions.
        /// </summary>
        public static BCUIComboBoxDataSourceList<EBCPMeasDokuBatchMode> GetMeasurementChargeText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasDokuBatchMode> dataItemList = new BCUIComboBoxDataSourceList<EBCPMeasDokuBatchMode>();
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.Day, Resources.Day));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.Calendarweek, Resources.CalendarWeek));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.Month, Resources.Month));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.Manual, Resources.ManualCaption));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuBatchMode>(EBCPMeasDokuBatchMode.Digiforce, Resources.DigiforceBatch));
            return dataItemList;
        }

        /// <summary>
        /// Adds nine serial-number counter modes. The running, per-batch and per-component counters
        /// each come in two variants, the plain one followed by its _at_OK variant. Piece and shift
        /// counters come next, and Off is added last, so it sits at the bottom of the list, unlike
        /// OFF in the group type list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<EBCPMeasDokuSerialMode> GetMeasurementSnCounterText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasDokuSerialMode> dataItemList = new BCUIComboBoxDataSourceList<EBCPMeasDokuSerialMode>();
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.RunningCounter, Resources.RunningCounter));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.RunningCounter_at_OK, Resources.RunningCounterAtOk));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.RunningCounterPerBatch, Resources.RunningCounterPerBatch));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.RunningCounterPerBatch_at_OK, Resources.RunningCounterPerBatchAtOk));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.RunningCounterPerComponent, Resources.RunningCounterPerComponent));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.RunningCounterPerComponent_at_OK, Resources.RunningCounterPerComponentAtOk));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.PieceCounter, Resources.DevicePieceCounter));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.ShiftCounter, Resources.DeviceShiftCounter));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialMode>(EBCPMeasDokuSerialMode.Off, Resources.Off));
            return dataItemList;
        }

        /// <summary>
        /// Offers three sources for the serial-number parameter: manual entry, or SN1 or SN2 taken
        /// from the device, with manual listed first.
        /// </summary>
        public static BCUIComboBoxDataSourceList<EBCPMeasDokuSerialParameterMode> GetMeasurementSnParameterText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasDokuSerialParameterMode> dataItemList = new BCUIComboBoxDataSourceList<EBCPMeasDokuSerialParameterMode>();
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialParameterMode>(EBCPMeasDokuSerialParameterMode.Manual, Resources.ManualCaption));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialParameterMode>(EBCPMeasDokuSerialParameterMode.SN1FromDevice, Resources.SN1FromDevice));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuSerialParameterMode>(EBCPMeasDokuSerialParameterMode.SN2FromDevice, Resources.SN2FromDevice));
            return dataItemList;
        }

        /// <summary>
        /// Offers four sources for the component text: manual entry, the program name, the
        /// component or the order number from the device. Manual is first, as in the serial
        /// parameter list.
        /// </summary>
        public static BCUIComboBoxDataSourceList<EBCPMeasDokuComponentMode> GetMeasurementComponentText()
        {
            BCUIComboBoxDataSourceList<EBCPMeasDokuComponentMode> dataItemList = new BCUIComboBoxDataSourceList<EBCPMeasDokuComponentMode>();
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuComponentMode>(EBCPMeasDokuComponentMode.Manual, Resources.ManualCaption));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuComponentMode>(EBCPMeasDokuComponentMode.ProgramNameFromDevice, Resources.ProgramNameFromDevice));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuComponentMode>(EBCPMeasDokuComponentMode.ComponentFromDevice, Resources.ComponentFromDevice));
            dataItemList.Add(new BCUIComboBoxItem<EBCPMeasDokuComponentMode>(EBCPMeasDokuComponentMode.OrderNoFromDevice, Resources.OrderNoFromDevice));
            return dataItemList;
        }

    }
}
