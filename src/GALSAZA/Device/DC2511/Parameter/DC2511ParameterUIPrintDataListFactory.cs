/*
 * Builds the combo-box data sources for the DC2511 parameter screens. Each static method returns a
 * new BCUIComboBoxDataSourceList that pairs a stored value with a display text, mostly taken from
 * localized resources. The int lists number their items 0, 1, 2… in order, so list position equals
 * item value everywhere except the Pbin list. The Spic and Spsa lists are layered: the
 * parameterless method builds the full list, the defaultIndex overload adds a marker to one item,
 * and the Spic ranges overload then keeps only the selected positions. The class has no fields, so
 * calls share no state and callers may change the returned items freely.
 */
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.Utilities.Format;
using Core = MeldaTra;

namespace GALSAZA.Device.DC2511.Parameter
{
    /// <summary>
    /// Klasse zur Vereinheitlichung der Oberlfächen Fabrik DC2511
    /// </summary>
    public class DC2511ParameterUIPrintDataListFactory
    {
        /// <summary>
        /// Liefert Standardliste für Bartparameter
        /// </summary>
        /// <returns></returns>
        public static BCUIComboBoxDataSourceList<int> GetBartP1DataList()
        {
            // Two choices; the stored value is 0 or 1, and the combo box shows the matching
            // resource text.
            var resultBartP1ItemList = new BCUIComboBoxDataSourceList<int> 
            {
                new BCUIComboBoxItem<int>(0, Properties.Resources.BART_P1_0),
                new BCUIComboBoxItem<int>(1,Properties.Resources.BART_P1_1)
            };
            // A new list is built on every call, so a caller that edits item texts does not affect
            // lists handed to other controls.
            return resultBartP1ItemList;
        }

        /// <summary>
        /// Liefert Standardliste für Bartparameter
        /// </summary>
        /// <returns></returns>
        public static BCUIComboBoxDataSourceList<int> GetBartP2DataList()
        {
            // Five choices with values 0 to 4, in the same order as their resource keys, so
            // position and value match.
            var resultBartP2ItemList = new BCUIComboBoxDataSourceList<int> 
            {
                new BCUIComboBoxItem<int>(0, Properties.Resources.BART_P2_0),
				new BCUIComboBoxItem<int>(1,Properties.Resources.BART_P2_1),
				new BCUIComboBoxItem<int>(2,Properties.Resources.BART_P2_2),
				new BCUIComboBoxItem<int>(3,Properties.Resources.BART_P2_3),
				new BCUIComboBoxItem<int>(4,Properties.Resources.BART_P2_4)
            };
            // The caller receives a new list of its own on every call, as with the other factory
            // methods.
            return resultBartP2ItemList;
        }

        /// <summary>
        /// Liefert Standardliste für Bartparameter2 Speed
        /// </summary>
        /// <returns></returns>
        public static BCUIComboBoxDataSourceList<int> GetBartP2DataListSpeed()
        {
            // Uses the same values 0 to 4 as GetBartP2DataList but different resource texts, so
            // the same stored number gets a different caption here.
            var resultBartP2ItemList = new BCUIComboBoxDataSourceList<int> 
            {
                new BCUIComboBoxItem<int>(0, Properties.Resources.BART_P2_Speed_0),
				new BCUIComboBoxItem<int>(1,Properties.Resources.BART_P2_Speed_1),
				new BCUIComboBoxItem<int>(2,Properties.Resources.BART_P2_Speed_2),
				new BCUIComboBoxItem<int>(3,Properties.Resources.BART_P2_Speed_3),
				new BCUIComboBoxItem<int>(4,Properties.Resources.BART_P2_Speed_4)
            };
            // Returns a new instance; the local name is reused from GetBartP2DataList but refers
            // to a separate list.
            return resultBartP2ItemList;
        }

        /// <summary>
        /// Liefert Standardliste für Bartparameter3
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetBartP3DataList()
        {
            // Four choices, values 0 to 3, with position equal to value.
            var resultBartP3ItemList = new BCUIComboBoxDataSourceList<int> 
            {
                new BCUIComboBoxItem<int>(0, Properties.Resources.BART_P3_0),
				new BCUIComboBoxItem<int>(1,Properties.Resources.BART_P3_1),
				new BCUIComboBoxItem<int>(2,Properties.Resources.BART_P3_2),
				new BCUIComboBoxItem<int>(3,Properties.Resources.BART_P3_3)
            };
            // Returns the freshly built list; nothing is cached between calls.
            return resultBartP3ItemList;
        }

        /// <summary>
        /// Liefert Standardliste für die Sprachenwahl
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpraDataList()
        {
            // Five entries, values 0 to 4, each showing the resource text for that index.
            var resultSpraItemList = new BCUIComboBoxDataSourceList<int> 
            {
                new BCUIComboBoxItem<int>(0, Properties.Resources.SPRA_0),
				new BCUIComboBoxItem<int>(1, Properties.Resources.SPRA_1),
				new BCUIComboBoxItem<int>(2, Properties.Resources.SPRA_2),
				new BCUIComboBoxItem<int>(3, Properties.Resources.SPRA_3),
				new BCUIComboBoxItem<int>(4, Properties.Resources.SPRA_4),
            };
            // A new list per call, so each combo box gets its own item instances.
            return resultSpraItemList;
        }


        /// <summary>
        /// Liefert Standardliste für Hell/Dunkel wert
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetHellDataList()
        {
            // Six entries, values 0 to 5, with list position equal to stored value.
            var resultHellDunkelapex3ItemList = new BCUIComboBoxDataSourceList<int> 
            {
                new BCUIComboBoxItem<int>(0, Properties.Resources.HELL_0),
				new BCUIComboBoxItem<int>(1, Properties.Resources.HELL_1),
				new BCUIComboBoxItem<int>(2, Properties.Resources.HELL_2),
				new BCUIComboBoxItem<int>(3, Properties.Resources.HELL_3),
				new BCUIComboBoxItem<int>(4, Properties.Resources.HELL_4),
				new BCUIComboBoxItem<int>(5, Properties.Resources.HELL_5),
            };
            // Returns the newly built list of six items.
            return resultHellDunkelapex3ItemList;
        }

        /// <summary>
        /// Liefert Standardliste für die Spic-Empfindlichkeit.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpicDataList(int defaultIndex)
        {
            // This empty list is replaced on the next line, so only the list from the
            // parameterless overload is used.
            var result = new BCUIComboBoxDataSourceList<int>();
            // Builds the full list of 20 items, values 0 to 19, where position equals value.
            result = GetSpicDataList();
            // defaultIndex is a list position. It must lie between 0 and 19 here, and the indexer
            // gets no bounds check first. Because position equals value, index 5 marks the item
            // with value 5, and its text becomes the resource text followed by three spaces and
            // "[default]".
            result[defaultIndex].Text += "   [default]";
            // Only the copy built in this call carries the marker, because the parameterless
            // overload creates new items each time.
            return result;
        }

        /// <summary>
        /// Liefert Standardliste für die Spic-Empfindlichkeit.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpicDataList(int defaultIndex, string ranges)
        {
            // The list from the next line replaces this empty one, so only its contents matter.
            var result = new BCUIComboBoxDataSourceList<int>();
            // Collects the items that pass the ranges filter; it becomes the returned list.
            var buffer = new BCUIComboBoxDataSourceList<int>();
            // The default marker is added before filtering. defaultIndex must therefore be a valid
            // position in the full 20-item list, even if that position is filtered out later.
            result = GetSpicDataList(defaultIndex);
            // Walks every position of the full list. Since Spic items are numbered 0 to 19 in
            // order, i is both the position and the stored value of the item.
            for (int i = 0; i < result.Count; i++)
            {
                // Keeps an item only if CBCUFormat.IsNumberContained reports that i is in ranges.
                // For example, if ranges holds 2, 3, 4 and 5 and defaultIndex is 3, the result has
                // four items, values 2 to 5, and the item with value 3 ends in "[default]".
                if (MeldaTra.Utilities.Format.CBCUFormat.IsNumberContained(ranges, i))  // In range liste das item hinzufügen
                    buffer.Add(result[i]);
            }
            // The returned items are the same instances as in the full list, keep their original
            // values and order, and skip the values that were left out. If the default position
            // was filtered out, no item in the result carries the marker.
            return buffer;
        }

        /// <summary>
        /// Liefert Standardliste für die SPSA-Empfindlichkeit.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpsaDataList(int defaultIndex)
        {
            // This empty list is replaced on the next line, so only the list from
            // GetSpsaDataList() is used.
            var result = new BCUIComboBoxDataSourceList<int>();
            // Builds the full 23-item list, values 0 to 22, where position equals value.
            result = GetSpsaDataList();
            // defaultIndex is a list position and must lie between 0 and 22. The chosen item gets
            // three spaces and "[default]" appended to its text. Unlike the Spic list, Spsa has no
            // overload that filters by ranges.
            result[defaultIndex].Text += "   [default]";
            // The marker exists only on this call's copy; later calls to GetSpsaDataList() return
            // unmarked texts.
            return result;
        }

        /// <summary>
        /// Liefert Standardliste für die SPSA-Empfindlichkeit.
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpsaDataList()
        {
            // 23 entries, values 0 to 22, each paired with the resource text for the same
            // two-digit number, so position and value match.
            var resultSpsaEmpfindlichkeitItemList = new BCUIComboBoxDataSourceList<int> 
            {
                new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlSpsaValue00),
		        new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlSpsaValue01),
				new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlSpsaValue02),
				new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlSpsaValue03),
				new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlSpsaValue04),
				new BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlSpsaValue05),
				new BCUIComboBoxItem<int>(6, Properties.Resources.UI_UctrlSpsaValue06),
				new BCUIComboBoxItem<int>(7, Properties.Resources.UI_UctrlSpsaValue07),
				new BCUIComboBoxItem<int>(8, Properties.Resources.UI_UctrlSpsaValue08),
				new BCUIComboBoxItem<int>(9, Properties.Resources.UI_UctrlSpsaValue09),
				new BCUIComboBoxItem<int>(10, Properties.Resources.UI_UctrlSpsaValue10),
				new BCUIComboBoxItem<int>(11, Properties.Resources.UI_UctrlSpsaValue11),
				new BCUIComboBoxItem<int>(12, Properties.Resources.UI_UctrlSpsaValue12),
				new BCUIComboBoxItem<int>(13, Properties.Resources.UI_UctrlSpsaValue13),
				new BCUIComboBoxItem<int>(14, Properties.Resources.UI_UctrlSpsaValue14),
				new BCUIComboBoxItem<int>(15, Properties.Resources.UI_UctrlSpsaValue15),
				new BCUIComboBoxItem<int>(16, Properties.Resources.UI_UctrlSpsaValue16),
				new BCUIComboBoxItem<int>(17, Properties.Resources.UI_UctrlSpsaValue17),
				new BCUIComboBoxItem<int>(18, Properties.Resources.UI_UctrlSpsaValue18),
				new BCUIComboBoxItem<int>(19, Properties.Resources.UI_UctrlSpsaValue19),
				new BCUIComboBoxItem<int>(20, Properties.Resources.UI_UctrlSpsaValue20),
				new BCUIComboBoxItem<int>(21, Properties.Resources.UI_UctrlSpsaValue21),
				new BCUIComboBoxItem<int>(22, Properties.Resources.UI_UctrlSpsaValue22),
            };
            // Returns a new list; the defaultIndex overload relies on this so that its marker does
            // not spread to other lists.
            return resultSpsaEmpfindlichkeitItemList;
        }


        /// <summary>
        /// Liefert Standardliste für SPIC-Empfindlichkeit
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetSpicDataList()
        {
            // 20 entries, values 0 to 19, each with the resource text for the same number. Both
            // Spic overloads depend on position equaling value.
            var BCUIComboBoxDataSourceList_UctrlSpicValue = new BCUIComboBoxDataSourceList<int> 
            {
                new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlSpicValue00),
                new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlSpicValue01),
				new BCUIComboBoxItem<int>(2, Properties.Resources.UI_UctrlSpicValue02),
				new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlSpicValue03),
				new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlSpicValue04),
				new BCUIComboBoxItem<int>(5, Properties.Resources.UI_UctrlSpicValue05),
				new BCUIComboBoxItem<int>(6, Properties.Resources.UI_UctrlSpicValue06),
                new BCUIComboBoxItem<int>(7, Properties.Resources.UI_UctrlSpicValue07),
                new BCUIComboBoxItem<int>(8, Properties.Resources.UI_UctrlSpicValue08),
                new BCUIComboBoxItem<int>(9, Properties.Resources.UI_UctrlSpicValue09),
                new BCUIComboBoxItem<int>(10, Properties.Resources.UI_UctrlSpicValue10),
                new BCUIComboBoxItem<int>(11, Properties.Resources.UI_UctrlSpicValue11),
                new BCUIComboBoxItem<int>(12, Properties.Resources.UI_UctrlSpicValue12),
                new BCUIComboBoxItem<int>(13, Properties.Resources.UI_UctrlSpicValue13),
                new BCUIComboBoxItem<int>(14, Properties.Resources.UI_UctrlSpicValue14),
                new BCUIComboBoxItem<int>(15, Properties.Resources.UI_UctrlSpicValue15),
                new BCUIComboBoxItem<int>(16, Properties.Resources.UI_UctrlSpicValue16),
                new BCUIComboBoxItem<int>(17, Properties.Resources.UI_UctrlSpicValue17),
                new BCUIComboBoxItem<int>(18, Properties.Resources.UI_UctrlSpicValue18),
                new BCUIComboBoxItem<int>(19, Properties.Resources.UI_UctrlSpicValue19),
            };
            // A new list is returned on every call, so the overloads above can change item texts
            // without affecting other callers.
            return BCUIComboBoxDataSourceList_UctrlSpicValue;
        }
        


        /// <summary>
        /// Liefert Standardliste Gut/Schlecht-Sortierung
        /// </summary>
        public static BCUIComboBoxDataSourceList<int> GetPbinDataList()
        {
            // The values are 0, 1, 3 and 4, and 2 is not offered. Value 0 shows resource Value1
            // and value 1 shows resource Value0. Because 2 is missing, position and value differ
            // from the third item on (position 2 holds value 3), so look items up by value, not by
            // index.
            var resultSortiergutschlechtItemList = new BCUIComboBoxDataSourceList<int> 
            {
                new BCUIComboBoxItem<int>(0, Properties.Resources.UI_UctrlPbinValue1),
				new BCUIComboBoxItem<int>(1, Properties.Resources.UI_UctrlPbinValue0),
				new BCUIComboBoxItem<int>(3, Properties.Resources.UI_UctrlPbinValue3),
				new BCUIComboBoxItem<int>(4, Properties.Resources.UI_UctrlPbinValue4),
            };
            // Returns the four-item list, built fresh on every call.
            return resultSortiergutschlechtItemList;
        }

        /// <summary>
        /// Stellt Messtiefe gefiltert zur Verfügung.
        /// </summary>
        /// <returns>Messtiefe in Form von ComboBoxDataSource</returns>
        public static BCUIComboBoxDataSourceList<MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth> GetMeasurementDatadepthText()
        {
            // Two entries keyed by BCRMeasDataAcquisitionDepth members. The list order is the
            // display order, and the stored value is the enum member itself.
            var datacountList = new BCUIComboBoxDataSourceList<MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth>
            {
                new BCUIComboBoxItem<MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth>(MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.TotalResults, Properties.Resources.TotalAndEvaluationElementResults),
                new BCUIComboBoxItem<MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth>(MeldaTra.Reflection.Contracts.BCRMeasDataAcquisitionDepth.TotalResultsMeasurementcurve, Properties.Resources.TotalEvaluationResultsAndMeasurementCurve),
            };
            // Returns the newly built two-item list.
            return datacountList;
        }

        /// <summary>
        /// Stellt Gruppen-Typen Text bereit
        /// </summary>
        public static BCUIComboBoxDataSourceList<Core.Parameters.Contracts.EBCPMeasGroupeType> GetMeasurementGroupeTypesText()
        {
            // Unlike the other lists, the display text here is the enum member's name from
            // ToString(), not a resource string, so it follows the identifier and is the same in
            // every UI language.
            var ret = new BCUIComboBoxDataSourceList<Core.Parameters.Contracts.EBCPMeasGroupeType>()
            {
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasGroupeType>(Core.Parameters.Contracts.EBCPMeasGroupeType.Meassite, Core.Parameters.Contracts.EBCPMeasGroupeType.Meassite.ToString()),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasGroupeType>(Core.Parameters.Contracts.EBCPMeasGroupeType.Root, Core.Parameters.Contracts.EBCPMeasGroupeType.Root.ToString()),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasGroupeType>(Core.Parameters.Contracts.EBCPMeasGroupeType.Folder, Core.Parameters.Contracts.EBCPMeasGroupeType.Folder.ToString()),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasGroupeType>(Core.Parameters.Contracts.EBCPMeasGroupeType.Extern, Core.Parameters.Contracts.EBCPMeasGroupeType.Extern.ToString()),
            };
            // Returns the four group types in the order Meassite, Root, Folder, Extern.
            return ret;
        }

        /// <summary>
        /// Stellt Dokumentationsmodi bereit.
        /// </summary>
        public static BCUIComboBoxDataSourceList<Core.Parameters.Contracts.EBCPMeasDokuBatchMode> GetMeasurementChargeText()
        {
            // Five batch modes, each keyed by its EBCPMeasDokuBatchMode member and shown with a
            // localized caption; the ManualCaption resource is shared with other lists.
            var dokumodusList = new BCUIComboBoxDataSourceList<Core.Parameters.Contracts.EBCPMeasDokuBatchMode>
            {
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuBatchMode>(Core.Parameters.Contracts.EBCPMeasDokuBatchMode.DayShift,Properties.Resources.Day),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuBatchMode>(Core.Parameters.Contracts.EBCPMeasDokuBatchMode.WeekOfYear,Properties.Resources.CalendarWeek),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuBatchMode>(Core.Parameters.Contracts.EBCPMeasDokuBatchMode.Month,Properties.Resources.Month),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuBatchMode>(Core.Parameters.Contracts.EBCPMeasDokuBatchMode.Manual,Properties.Resources.ManualCaption),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuBatchMode>(Core.Parameters.Contracts.EBCPMeasDokuBatchMode.Digiforce,Properties.Resources.DigiforceBatch),
            };
            // Returns the new list of five batch modes.
            return dokumodusList;
        }

        /// <summary>
        /// Stellt Dokumentationsmodi bereit.
        /// </summary>
        public static BCUIComboBoxDataSourceList<Core.Parameters.Contracts.EBCPMeasDokuSerialMode> GetMeasurementSnCounterText()
        {
            // Eight serial-number counter modes, keyed by EBCPMeasDokuSerialMode members; the
            // counting modes come first and Off is last.
            var dokumodusList = new BCUIComboBoxDataSourceList<Core.Parameters.Contracts.EBCPMeasDokuSerialMode>
            {
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuSerialMode>(Core.Parameters.Contracts.EBCPMeasDokuSerialMode.Running,Properties.Resources.RunningCounter),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuSerialMode>(Core.Parameters.Contracts.EBCPMeasDokuSerialMode.RunningDbOk,Properties.Resources.RunningCounterAtOk),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuSerialMode>(Core.Parameters.Contracts.EBCPMeasDokuSerialMode.RunningBatch,Properties.Resources.RunningCounterPerBatch),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuSerialMode>(Core.Parameters.Contracts.EBCPMeasDokuSerialMode.RunningBatchDBOk,Properties.Resources.RunningCounterPerBatchAtOk),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuSerialMode>(Core.Parameters.Contracts.EBCPMeasDokuSerialMode.RunningComponent,Properties.Resources.RunningCounterPerComponent),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuSerialMode>(Core.Parameters.Contracts.EBCPMeasDokuSerialMode.RunningComponentDbOk,Properties.Resources.RunningCounterPerComponentAtOk),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuSerialMode>(Core.Parameters.Contracts.EBCPMeasDokuSerialMode.Piece,Properties.Resources.DevicePieceCounter),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuSerialMode>(Core.Parameters.Contracts.EBCPMeasDokuSerialMode.Off,Properties.Resources.Off),
            };
            // Returns the eight-entry list, built anew on every call.
            return dokumodusList;
        }

        /// <summary>
        /// Stellt die Optionen bereit, wie die Seriennummer dokumentiert werden
        /// soll.
        /// </summary>
        public static BCUIComboBoxDataSourceList<Core.Parameters.Contracts.EBCPMeasDokuSerialParameterMode> GetMeasurementSnParameterText()
        {
            // Three ways to obtain the serial number: manual entry, or SN1 or SN2 taken from the
            // device.
            var modesList = new BCUIComboBoxDataSourceList<Core.Parameters.Contracts.EBCPMeasDokuSerialParameterMode>
            {
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuSerialParameterMode>(Core.Parameters.Contracts.EBCPMeasDokuSerialParameterMode.Manual,Properties.Resources.ManualCaption),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuSerialParameterMode>(Core.Parameters.Contracts.EBCPMeasDokuSerialParameterMode.SN1FromDevice,Properties.Resources.SN1FromDevice),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuSerialParameterMode>(Core.Parameters.Contracts.EBCPMeasDokuSerialParameterMode.SN2FromDevice,Properties.Resources.SN2FromDevice), 
            };
            // Returns the three-option list.
            return modesList;
        }

        /// <summary>
        /// Stellt die Optionen bereit, wie der Bauteiltyp dokumentiert werden
        /// soll.
        /// </summary>
        /// <returns></returns>
        public static BCUIComboBoxDataSourceList<Core.Parameters.Contracts.EBCPMeasDokuComponentMode> GetMeasurementComponentText()
        {
            // Three ways to document the component type: a manual caption, the component from the
            // device, or the order number from the device.
            var modesList = new BCUIComboBoxDataSourceList<Core.Parameters.Contracts.EBCPMeasDokuComponentMode>
            {
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuComponentMode>(Core.Parameters.Contracts.EBCPMeasDokuComponentMode.ManualCaption,Properties.Resources.ManualCaption),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuComponentMode>(Core.Parameters.Contracts.EBCPMeasDokuComponentMode.ComponentCaption,Properties.Resources.ComponentFromDevice),
                new BCUIComboBoxItem<Core.Parameters.Contracts.EBCPMeasDokuComponentMode>(Core.Parameters.Contracts.EBCPMeasDokuComponentMode.OrderCaption, Properties.Resources.OrderNoFromDevice),
            };
            // Returns the new three-option list.
            return modesList;
        }
    }
}
