#region Imports

using System.Runtime.InteropServices;

using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Reflection;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reflection.Attribute.Propertys;
using MeldaTra.Resources;
using MeldaTra.Utilities.ExceptionHandler;
using MeldaTra.Utilities.Format;
using MeldaTra.Utilities.Tasks;
using GALSAZA.Device.DC2311.Converter;
using GALSAZA.Device.DC2311.Converter.Parser;
using GALSAZA.Device.DC2511.Converter.Parser;
using GALSAZA.Device.DC2311.Meas;
using GALSAZA.Device.DC2311.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.Reflection.Attribute;
#endregion

namespace GALSAZA.Device.DC2311.Communication {
	/// <summary>
	/// Tool zur Kommunikation mit Device für Parameter Lesen und Senden.
	/// </summary>
	public class DC2311ReadWriteMeasParameter : DC2311ReadWriterBase {
		protected Converter.DC2311FloatValueConverter FloatConverter;
		/// <summary>
		/// Liest alle Parameter und verschiebt sie in das <see cref="DC2311MeasParameter" />-Object.
		/// Wichtig für Parameter Write funktionen ist eine chronologische Abfolge an Command -Funktionen.
		/// </summary>
		/// <param name="protocol"></param>
		/// <param name="measParameter">Das <see cref="DC2311MeasParameter"/>-Object. muss existieren.</param>
		/// <param name="iFwVersion"></param>
		/// <returns></returns>
		internal bool ReadMeasParameterFromDevice(IBCCCommunicationProtocol protocol, DC2311MeasParameter measParameter, int iFwVersion) {
			this.Protocol = protocol;
			// The filtered list is built once per instance from the first call's firmware version
			// and acquisition depth. Later calls reuse it even if those values differ.
			if (_lstProbertyInfoExMeasParameter == null){
				var ex = _reflectionTool.GetCommunicationPropertysForRead(measParameter, iFwVersion);
				// This keeps only non-result properties whose required acquisition depth does not
				// exceed the depth of the given parameter object.
				_lstProbertyInfoExMeasParameter = ex.Where(p => !p.AttributCom.IsMeasResult && !(p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth > measParameter.MeasDataAcquisitionDepth)).ToList();
			}
			foreach (var item in _lstProbertyInfoExMeasParameter){
			}
			// There is one progress step per property, and skipped properties also advance it. The
			// bar therefore ends exactly at the max.
			MaxProgress = _lstProbertyInfoExMeasParameter.Count;
			InitCancelTocken();
			// The worker is not started if the connection cannot be opened, so no dialog is shown
			// in that case.
			if (this.Protocol.StartCommunication() != EBCCCommunicationErrors.None) {
				return false;
			}
			ProgressInit(MaxProgress, DC2311.Properties.Resources.ReadingMeasurementConfiguration,
				DC2311.Properties.Resources.ReadingMeasurementConfigurationText);
			_readWriteTask = Task.Factory.StartNew(() => DoReadMeasParameterFromDevice(measParameter), CancelToken);
			ProgressForm.ShowDialog();
			// Result is read only after the modal dialog closes. If the task is still running,
			// this call blocks until it finishes.
			return !ProgressForm.IsError && _readWriteTask.Result;
		}

		/// <summary>
		/// Liest alle Messergebnisse und verschiebt sie in das <see cref="DC2311MeasParameter" />-Object.
		/// Wichtig für Parameter Write funktionen ist eine chronologische Abfolge an Command -Funktionen.
		/// </summary>
		/// <param name="protocol"></param>
		/// <param name="measParameter">Das <see cref="DC2311MeasParameter"/>-Object. muss existieren.</param>
		/// <param name="iFwVersion"></param>
		/// <returns></returns>
		internal bool ReadMeasResultsParameterFromDevice(IBCCCommunicationProtocol protocol, DC2311MeasParameter measParameter, int iFwVersion)
		{
			this.Protocol = protocol;
			if (_lstProbertyInfoExMeasResult == null)
			{
				var collCommunicationPropertysForRead = _reflectionTool.GetCommunicationPropertysForRead(measParameter, iFwVersion);
				// This is the same cached filtering as for the parameters, but it keeps only
				// properties flagged as measurement results.
				_lstProbertyInfoExMeasResult = collCommunicationPropertysForRead.Where(p => p.AttributCom.IsMeasResult && !(p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth > measParameter.MeasDataAcquisitionDepth)).ToList();
			}
			foreach (var item in _lstProbertyInfoExMeasResult)
			{
			}
			MaxProgress = _lstProbertyInfoExMeasResult.Count;
			InitCancelTocken();
			if (this.Protocol.StartCommunication() != EBCCCommunicationErrors.None)
			{
				return false;
			}
			ProgressInit(MaxProgress, DC2311.Properties.Resources.ReadingMeasdata, DC2311.Properties.Resources.ReadingMeasdataText);
			_readWriteTask = Task.Factory.StartNew(() => DoReadMeasResultsFromDevice(measParameter), CancelToken);
			ProgressForm.ShowDialog();
			return !ProgressForm.IsError && _readWriteTask.Result;
		}

		/// <summary>
		/// Listet Measlogspeicher aus, wobei pro MeasLog Cymerel Program ein <see cref="DC2311MeasParameter"/> gebildet wird.
		/// Es wird versucht die Parameter von Kommandos wie z.B. ANSU? oder AUKU? auszulesen, um konkrete Abhängigkeiten nachvollziehen zu können.
		/// In Einzelfällen haben sich diese Parameter geändert (Kommando vorhanden, aber Strom / Spannung im Measlog falsch gemeldet.
		/// Unter Einbeziehung von ANSU? und AUKU? können reale Messwerte nachvollzogen werden. 
		/// </summary>
		/// <param name="protocol"></param>
		/// <param name="listMeasLoggerParams"></param>
		/// <param name="measDataAcquisitionDepth"></param>
		/// <param name="device"></param>
		/// <returns></returns>
		public EBCDMeasState ReadMeasLoggerFromDeviceWithProgress(IBCCCommunicationProtocol protocol, List<DC2311MeasParameter> listMeasLoggerParams, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device)
		{

			InitCancelTocken();
			//Warten auf Datalogger
			MaxProgress = 999;
			ProgressInit(MaxProgress, DC2311.Properties.Resources.ReadingMeasdataLoggerDownload, DC2311.Properties.Resources.ReadingMeasurementConfigurationText);
			_readWriteTask = Task.Factory.StartNew(() => ReadMeasLoggerFromDevice(protocol, CancelToken, listMeasLoggerParams, measDataAcquisitionDepth, device), CancelToken);
			ProgressForm.ShowDialog();
			// Error is checked before cancellation, so a failure that happens during a cancel is
			// reported as a communication error.
			if (ProgressForm.IsError)
			{
				return EBCDMeasState.ErrorCommunication;
			}
			if (ProgressForm.IsCancelled)
			{
				return EBCDMeasState.MeasCanceld;
			}
			// Success means at least one program set was created. An empty logger, or one where
			// every entry failed to parse, yields MeasNotDone.
			if (listMeasLoggerParams.Count != 0)
			{
				return EBCDMeasState.DownloadSuccess;
			}
			return EBCDMeasState.MeasNotDone;
		}

		/// <summary>
		/// Listet Measlogspeicher aus, wobei pro MeasLog Cymerel Program ein <see cref="DC2311MeasParameter"/> gebildet wird.
		/// Es wird versucht die Parameter von Kommandos wie z.B. ANSU? oder AUKU? auszulesen, um konkrete Abhängigkeiten nachvollziehen zu können.
		/// In Einzelfällen haben sich diese Parameter geändert (Kommando vorhanden, aber Strom / Spannung im Measlog falsch gemeldet.
		/// Unter Einbeziehung von ANSU? und AUKU? können reale Messwerte nachvollzogen werden. 
		/// </summary>
		/// <param name="comProt"></param>
		/// <param name="cancelToken"></param>
		/// <param name="listMeasLoggerParams"></param>
		/// <param name="measDataAcquisitionDepth"></param>
		/// <param name="device"></param>
		/// <returns></returns>
		public bool ReadMeasLoggerFromDevice(IBCCCommunicationProtocol comProt, CancellationToken cancelToken, List<DC2311MeasParameter> listMeasLoggerParams, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device) {
			Stopwatch t = new Stopwatch();
			t.Start();
			this.Protocol = comProt;
			CancelToken = cancelToken;

			if (!CheckDeviceIsOnlineAndEqual(comProt, device)) {
				SetProgressError(DC2311.Properties.Resources.ProgressDeviceNotFound);
				return false;
			}

			// Erst mal die Anzahl der Einträge erfragen:
			int[] iDALS = new int[32]; // Elemente 0..31
			int iErgAnz = 0;
			for (int ii = 0; ii < 32; ii++) {
				if (!comProt.SendCommand("DAAW? " + ii.ToString()))
				{
					SetProgressError(comProt.ErrorCode);
					return false;
				}

				// The payload must be an integer within Int16 range, otherwise Convert throws.
				// This loop has no try block, so the exception leaves the method.
				int iAnz = Convert.ToInt16(comProt.Payload);
				iDALS[ii] = iAnz;
				iErgAnz += iAnz;
				if (CancelToken.IsCancellationRequested) {
					return false;
				}
			}
			
			// Params aus KonfigurationsDaten holen
			DC2311MeasParameter measParameter = AppContext.GetService<DC2311MeasParameter>();

			//Lesen der zu lesenden Properties, hier also die wirklichen Parameter für ein Meslogger Program.
			var lstProbertyInfoExToRead = GetPropertysReadProductionMeasParameterCoolingCurveAndResultsFromDevice(measParameter, device);


			//Fortschrittsbalken Updaten
			MaxProgress = iErgAnz;
			// The progress max is one step per log entry, plus one per logger property, plus 3.
			// For example, 40 entries and 10 properties give 53.
			MaxProgress += lstProbertyInfoExToRead.Count + 3;

			if ((this.ProgressForm != null)) {
				this.ProgressForm.SetNewMax(MaxProgress);
				SetProcessText(DC2311.Properties.Resources.ReadingDatalogger);
			}

			// This is reset before reading so the final result reflects only this download.
			ErrorCounter = 0;
			float fTimeBase = 0;

			//--- Jetzt alle Programmnummern durchgehen
			for (int ii = 0; ii < 32; ii++) {

				// --- Jetzt alle Einträge dieser Programmnummer auslesen
				for (int jj = 0; jj < iDALS[ii]; jj++) {
					if (CancelToken.IsCancellationRequested) {
						return false;
					}
					if (this.ProgressForm != null) {
						ProgressIncrementNext();// Fortschrittsbalken
					}
					if (!comProt.SendCommand("DAMW? " + ii.ToString() + "," + jj.ToString()))
					{
						SetProgressError(comProt.ErrorCode);
						return false;
					}

					try {
						// Expected fields are date, time, time value, hex mode, and "value unit".
						// Any missing field or parse failure throws, and the catch below skips the
						// entry.
						string[] sSplit = comProt.Payload.Split(',');

						// Date:
						DateTime dtDate = CBCUFormatDateTimeParser.Convert2311DataloggerDateTime($"{sSplit[0]} {sSplit[1]}");

						// Zeitbasis
						float fTime = Convert.ToInt32(sSplit[2]);

						// Modus
						int iMode = Convert.ToInt32(sSplit[3], 16);

						bool bFirstOfProg = CBCUFormat.CheckBitSet((byte) iMode,7);
						bool bCyclingCurve = CBCUFormat.CheckBitSet((byte) iMode,6);
						// Zeit Korrektur von ms auf s umrechnen
						fTime = fTime / 1000f;

						string[] sVal = null;
						sVal = sSplit[4].TrimStart().Split(' ');
						sVal[0] = sVal[0].Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
						// The second token is the unit. It is passed with the number so the value
						// is scaled to ohms.
						float fOhmValue = CBD2311Pluging.GetOhmValue((float)Convert.ToDouble(sVal[0].Trim(new char[] {' '})),sVal[1]);

						//Programmstart erkannt, erster Wert der Kurve.
						if (bFirstOfProg || jj == 0) {
							// Neuen Parameterdatensatz anlegen, ID und Programmdaten hereinkopieren
							List<Int16> listErrorCodeCyclingCurve = new List<short>();
							List<float> listOhmValueCyclingCurve = new List<float>();
							// Each new program curve restarts the time base at the first entry's
							// time. Later non-cycling deltas are summed onto it.
							fTimeBase = fTime;

							DC2311MeasParameter logParams = AppContext.GetService<DC2311MeasParameter>();
							logParams.Initialize(AppContext);

							logParams.Info_Date = dtDate; // Datum und Zeit sind bei allen Parametern gleich

							// Jetzt den Rest dieses Eintrags holen:
							Task taskReadCyclingCurve = new Task( () =>  {
								DoReadMeasLoggerCoolingCurvesFromDevice(ii, cancelToken, logParams, lstProbertyInfoExToRead);
							});
							taskReadCyclingCurve.Start();
							// This blocks until all logger channel properties for program ii have
							// been read into logParams. Only then is the set added to the result
							// list.
							CTaskWait.Wait(taskReadCyclingCurve);

							// Neuer Parametersatz erstellt, jetzt den allerersten Wert der Kurve in das Log schreiben.
							listErrorCodeCyclingCurve.Add((byte)iMode);
							listOhmValueCyclingCurve.Add(fOhmValue);

							// The curve starts with this first point. The entry number, date and
							// program number identify it.
							CBCPCurveDataXY1Y2 dc2311CurveData = new CBCPCurveDataXY1Y2(jj, dtDate, ii, true, true, true, new List<float>() { fTime }, new List<short>() { (short)iMode }, new List<float>() { fOhmValue });
							dc2311CurveData.CurveType = bCyclingCurve ? EBCPCurveType.Cycling : EBCPCurveType.Resistance;
							dc2311CurveData.UnitX = AppContext.UserSettings.MeasurementResistomatUnitX;
							dc2311CurveData.UnitY = AppContext.UserSettings.MeasurementResistomatUnitY;

							logParams.Curves.Add(dc2311CurveData);

							logParams.MeasloggerData = true;

							logParams.Info_Source_Current = EBCPParameterSource.FromDevice;
							logParams.PRNR = ii;

							listMeasLoggerParams.Add(logParams);
						}
						else {
							if (bCyclingCurve) {
								// For cycling entries the logged time is taken as an absolute
								// value. For other entries it is a delta added to the running
								// base. Example: a start at 0 s, then deltas 0.5 s and 0.5 s give
								// points at 0.5 s and 1.0 s.
								fTimeBase = fTime;
							}
							else {
								// Summieren auf vorherige Zeitangabe:
								fTimeBase = fTimeBase + fTime;
							}

							// Einfach den Wert an die zuletzt angelegte Kurve anhängen:
							listMeasLoggerParams[listMeasLoggerParams.Count - 1].Curves[0].AddPoints(fTimeBase, fOhmValue, (short)iMode);
						}

					}
					catch {
						//kein gültiger Eintrag gefunden
					}


					}
				} //For Programms

			if (this.ProgressForm != null) {
				EndProgress();
			}
			// Cancellation returns false earlier. Here the result depends only on ErrorCounter.
			return ErrorCounter == 0;
		}

		public EBCDMeasState ReadMeasurmentParametersAndResultsFromDeviceWithProgress(IBCCCommunicationProtocol protocol,
			DC2311MeasParameter measParameter, int programNo, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device) {

			InitCancelTocken();
			//Lesen
			MaxProgress = 999;
			ProgressInit(MaxProgress, DC2311.Properties.Resources.ReadingMeasurementConfiguration,
				DC2311.Properties.Resources.ReadingMeasurementConfigurationText);

			_readWriteTask = Task.Factory.StartNew(() => ReadMeasurmentParametersAndResultsFromDevice(protocol, CancelToken, measParameter
				, programNo, measDataAcquisitionDepth, device), CancelToken);

			ProgressForm.ShowDialog();

			if (ProgressForm.IsError) {
				return EBCDMeasState.ErrorCommunication;
			}
			if (ProgressForm.IsCancelled) {
				return EBCDMeasState.MeasCanceld;
			}
			if (!_readWriteTask.Result) {
				return EBCDMeasState.ErrorCommunication;
			}
			// A download counts as successful only if the first curve holds at least one point.
			// Parameters alone give MeasNotDone.
			if (measParameter.Curves != null && measParameter.Curves.Count > 0 && measParameter.Curves[0].Count > 0) {
				return EBCDMeasState.DownloadSuccess;
			}



			return EBCDMeasState.MeasNotDone;
		}

		public bool ReadMeasurmentParametersAndResultsFromDevice(IBCCCommunicationProtocol protocol,
			CancellationToken cancelToken, DC2311MeasParameter measParameter, int programNo, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth, IBCDDevice device) {
			Stopwatch t = new Stopwatch();
			t.Start();
			this.Protocol = protocol;
			CancelToken = cancelToken;
			try {
				if (!CheckDeviceIsOnlineAndEqual(protocol, device)) {
					SetProgressError(DC2311.Properties.Resources.ProgressDeviceNotFound);
					return false;
				}
				//Lesen der zu lesenden Properties.
				List<IBCRPropertyInfoEx> lstProbertyInfoExToRead = GetPropertysReadProductionMeasParameterAndResultsFromDevice(measParameter, measDataAcquisitionDepth,
					device);

				

				// Six extra steps cover the six increments made after the parameter read, so the
				// bar reaches its max.
				MaxProgress = lstProbertyInfoExToRead.Count + 6;

				if (this.ProgressForm != null) {
					this.ProgressForm.SetNewMax(MaxProgress);
				}
				ErrorCounter = 0;

				var readParameterTask = Task.Factory.StartNew(() => DoReadProductionParameterFromDevice(programNo, measParameter, lstProbertyInfoExToRead), CancelToken);
				CTaskWait.Wait(readParameterTask);
				// Whether the parameter read failed or was cancelled, the method returns before
				// the final increments and initialization.
				if (!readParameterTask.Result) {
					return false;
				}

				ProgressIncrementNext();
				ProgressIncrementNext();
				ProgressIncrementNext();
				ProgressIncrementNext();
				ProgressIncrementNext();
				ProgressIncrementNext();

				// The source is marked incomplete when any error was counted, while the values
				// that were read are still kept.
				InitializeAfterReadFromDevice(measParameter, ErrorCounter == 0 ? EBCPParameterSource.FromDevice : EBCPParameterSource.FromDeviceIncomplete, t.ElapsedMilliseconds, measDataAcquisitionDepth);
				return ErrorCounter == 0;
			}
			catch (Exception) {
				return false;
			}
			finally {
				if (this.ProgressForm != null) {
					EndProgress();
				}
				// This runs on every path, including errors and cancellation, so units are updated
				// even for a partially read set.
				measParameter.UdapteAllUnits();
			}
		}




		#region Private/internal Methods

		/// <summary>
		/// Wenn Parameter nicht existieren, werden NaN Werte gesetzt.
		/// </summary>
		/// <param name="measParameter"></param>
		/// <param name="measDataAcquisitionDepth"></param>
		/// <param name="device"></param>
		/// <returns></returns>
		private List<IBCRPropertyInfoEx> GetPropertysReadProductionMeasParameterAndResultsFromDevice(DC2311MeasParameter measParameter, BCRMeasDataAcquisitionDepth measDataAcquisitionDepth
			, IBCDDevice device) {

			var collCommunicationPropertysForRead = _reflectionTool.GetCommunicationPropertysForRead(measParameter, device.VersionAsInt);
			var lstPropertysNotResult = collCommunicationPropertysForRead.Where(
				p =>
					!p.AttributCom.IsMeasResult
					&& !(p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth > measDataAcquisitionDepth)
			).ToList();
			var lstPropertysResult = collCommunicationPropertysForRead.Where(
				p =>
					p.AttributCom.IsMeasResult
					&& !(p.AttributMeasDataAcquisitionDept.MeasDataAcquisitionDepth > measDataAcquisitionDepth)).ToList();

			//Liste beinhaltet keine Properties mit MeasResult über iMeasDataAcquisitionDepth
			List<IBCRPropertyInfoEx> lstPropertysToResd = new List<IBCRPropertyInfoEx>(lstPropertysNotResult.Count + lstPropertysResult.Count);
			lstPropertysToResd.AddRange(lstPropertysNotResult);
			lstPropertysToResd.AddRange(lstPropertysResult);


			return lstPropertysToResd;
		}
		
		/// <summary>
		///  DC2311 2.17 RTHEAT - Heating Resistance Curve
		/// </summary>
		/// <param name="measParameter"></param>
		/// <param name="device"></param>
		/// <returns></returns>
		private List<IBCRPropertyInfoEx> GetPropertysReadProductionMeasParameterCoolingCurveAndResultsFromDevice(DC2311MeasParameter measParameter,
			IBCDDevice device) {

			var collCommunicationPropertysForRead = _reflectionTool.GetCommunicationPropertysForRead(measParameter, device.VersionAsInt);
			var lstPropertysNotResult = collCommunicationPropertysForRead.Where(
				p =>
					p.AttributCom.IsMeasloggerChannel
			).ToList();

			List<IBCRPropertyInfoEx> lstPropertysToResd = new List<IBCRPropertyInfoEx>(lstPropertysNotResult.Count + lstPropertysNotResult.Count);
			lstPropertysToResd.AddRange(lstPropertysNotResult);


			return lstPropertysToResd;
		}

		private void InitializeAfterReadFromDevice(DC2311MeasParameter measParameter, EBCPParameterSource source, long readOutDuration,
			BCRMeasDataAcquisitionDepth measDataAcquisitionDepth) {
			// The identifier and software version mark where the parameter set came from.
			measParameter.Info_Ident = "2311";
			//Versuch eine Information zu bekommen welche Plugin Version zur Messung verwendet wurde;
			measParameter.Info_Version_SW = AppContext.Version;
			measParameter.Info_Source_Current = source;

			measParameter.ReadOutDuration = readOutDuration;
			measParameter.MeasDataAcquisitionDepth = measDataAcquisitionDepth;
			if (measParameter.Curves != null) {
				foreach (var dc2311Curve in measParameter.Curves) {
					// All curves take the parameter set's date, because date and time are shared
					// by every parameter.
					dc2311Curve.Time = measParameter.Info_Date; // Datum und Zeit sind bei allen Parametern gleich
				}
			}
		}

		/// <summary>
		/// The X and Y curves of the forced program are read one after the other, with one progress
		/// step each and a third at the end. Cancellation is checked between the steps.
		/// </summary>
		private bool DoReadProductionCurvesFromDevice(DC2311MeasParameter measParameter) {
			if (CancelToken.IsCancellationRequested) {
				return false;
			}

			List<float> listValues;
			bool bResult = ReadKurvX(Protocol, measParameter.ForcedMeasresultProgram, out listValues);
			ProgressIncrementNext();
			if (!bResult) {
				return false;
			}

			if (CancelToken.IsCancellationRequested) {
				return false;
			}
			
			bResult = ReadKurY1(Protocol, measParameter.ForcedMeasresultProgram, out listValues);
			ProgressIncrementNext();
			if (!bResult) {
				return false;
			}

			if (CancelToken.IsCancellationRequested)
			{
				return false;
			}
			ProgressIncrementNext();
			return true;
		}

		private bool DoReadMeasParameterFromDevice(DC2311MeasParameter measParameter) {
			//Zuerst überprüft ob für das Property eine Regel gibt
			bool isValueToParse = false;
			var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
			try
			{
				// -1 means no program was chosen. The device is asked for the active program
				// number, and the rest of the read uses it.
				if (measParameter.ForcedMeasresultProgram == -1)
				{
					string sCommandPRNR = $"PRNR?";
					if (!Protocol.SendCommand(sCommandPRNR)){
						SetProgressError(Protocol.ErrorCode);
						return false;
					}

					int iPrNr;
					if (!int.TryParse(Protocol.Payload, out iPrNr)){
						SetProgressError(EBCCCommunicationErrors.DeviceRequestedParameterTypeNotMatchingWithPropertyType);
						return false;
					}

					measParameter.ForcedMeasresultProgram = iPrNr;
				}


				//Ausgelesene Properties zuordnen.
				foreach (var propEx in _lstProbertyInfoExMeasParameter)
				{
					var attributeCom = propEx.AttributCom;
					if (CancelToken.IsCancellationRequested){
						return false;
					}

					if (!String.IsNullOrEmpty(attributeCom.RuleRead))
					{
						try
						{
							// If the rule throws, the exception is shown and isValueToParse keeps
							// its previous value. It is not reset for each property.
							isValueToParse = rulesEngine.Evaluate(attributeCom.RuleRead, measParameter, this.Protocol.InterfaceType);
						}
						catch (Exception ex)
						{

							ExceptionHandlerReady.ShowExeption(ex);
						}
						//Regel sagt es wird nicht gelesenen
						if (!isValueToParse)
						{
							//FortschrittsAbbruch
							ProgressIncrementNext();
							continue;
						}
					}
					// The command template takes "?" as {0} to form a query and the program number
					// as {1}.
					var command = string.Format(attributeCom.Command, "?", measParameter.ForcedMeasresultProgram);
					if (Protocol.SendCommand(command))
					{
						if (SetReadValueToProperty(measParameter, propEx, this.Protocol.Payload) == false)
						{
							SetProgressError(EBCCCommunicationErrors.DeviceRequestedParameterTypeNotMatchingWithPropertyType);
							return false;
						}
					}
					else
					{
						SetProgressError(Protocol.ErrorCode);
						return false;
					}
					ProgressIncrementNext();
				}

				// PRNR is set only after all properties were read successfully.
				measParameter.PRNR = measParameter.ForcedMeasresultProgram;
				return true;
			}
			catch (Exception)
			{
				return false;
			}

			finally
			{
				// The progress dialog is ended on every path so that ShowDialog in the caller
				// returns.
				EndProgress();
			}
		}
		
		private bool DoReadMeasResultsFromDevice(DC2311MeasParameter measParameter)
		{
			//Zuerst überprüft ob für das Property eine Regel gibt
			bool isValueToParse = false;
			var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

			try
			{
				//Ausgelesene Properties zuordnen.
				foreach (var propEx in _lstProbertyInfoExMeasResult)
				{
					var attributeCom = propEx.AttributCom;
					if (CancelToken.IsCancellationRequested)
					{
						return false;
					}

					if (!String.IsNullOrEmpty(attributeCom.RuleRead))
					{
						try
						{
							isValueToParse = rulesEngine.Evaluate(attributeCom.RuleRead, measParameter, this.Protocol.InterfaceType);
						}
						catch (Exception ex)
						{

							ExceptionHandlerReady.ShowExeption(ex);
						}

						//Regel sagt es wird nicht gelesenen
						if (!isValueToParse)
						{
							//Fortschrittsbalken
							ProgressIncrementNext();
							continue;
						}
					}
					var command = string.Format(attributeCom.Command, "?", measParameter.ForcedMeasresultProgram);
					if (Protocol.SendCommand(command))
					{
						if (SetReadValueToProperty(measParameter, propEx, this.Protocol.Payload) == false)
						{
							SetProgressError(EBCCCommunicationErrors.DeviceRequestedParameterTypeNotMatchingWithPropertyType);
							return false;
						}
					}
					else
					{
						SetProgressError(Protocol.ErrorCode);
						return false;
					}
					ProgressIncrementNext();
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				EndProgress();
			}
		}
		

		/// <summary>
		/// Listet Measlogspeicher aus, wobei pro MeasLog Cymerel Program ein <see cref="DC2311MeasParameter"/> gebildet wird.
		/// Es wird versucht die Parameter von Kommandos wie z.B. ANSU? oder AUKU? auszulesen, um konkrete Abhängigkeiten nachvollziehen zu können.
		/// In Einzelfällen haben sich diese Parameter geändert (Kommando vorhanden, aber Strom / Spannung im Measlog falsch gemeldet.
		/// Unter Einbeziehung von ANSU? und AUKU? können reale Messwerte nachvollzogen werden. 
		/// </summary>
		/// <param name="programNo"></param>
		/// <param name="dataSetNo"></param>
		/// <param name="measParameter"></param>
		/// <param name="lstPropertysToResdFormDevice"></param>

private void DoReadMeasLoggerFromDevice(int programNo, int dataSetNo, DC2311MeasParameter measParameter, IEnumerable<IBCRPropertyInfoEx> lstPropertysToResdFormDevice) {

			//Zuerst überprüft ob für das Property eine Regel gibt
			bool isValueToParse = false;
			var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

			// Unlike the production read, failures here only set a progress error. The method
			// carries on, and programNo stays -1 if PRNR? fails.
			if (programNo == -1) {
				if (this.Protocol.SendCommand("PRNR?")) {
					int iPrNr;
					if (!int.TryParse(this.Protocol.Payload, out iPrNr)) {
						SetProgressError(EBCCCommunicationErrors.DeviceRequestedParameterTypeNotMatchingWithPropertyType);
					}
					else {
						programNo = iPrNr;
						measParameter.ForcedMeasresultProgram = iPrNr;
					}
				}
			}

			//Ausgelesene Properties zuordnen.
			foreach (var propEx in lstPropertysToResdFormDevice) {
				var attributeCom = propEx.AttributCom;
				if (CancelToken.IsCancellationRequested) {
					return;
				}

				if (!String.IsNullOrEmpty(attributeCom.RuleRead)) {
					try {
						isValueToParse = rulesEngine.Evaluate(attributeCom.RuleRead, measParameter, this.Protocol.InterfaceType);
					}
					catch (Exception ex)
					{
						ExceptionHandlerReady.ShowExeption(ex);
					}
					//Regel sagt es wird nicht gelesenen
					if (!isValueToParse) {
						//fortschritsbalken DoEvents
						ProgressIncrementNext();
						continue;
					}

				}

				// Errors do not stop the loop, so the remaining properties are still read and the
				// progress still advances.
				var command = string.Format(attributeCom.Command, "?", programNo);
				if (this.Protocol.SendCommand(command)) {
					if (SetReadValueToProperty(measParameter, propEx, this.Protocol.Payload) == false) {
						SetProgressError(EBCCCommunicationErrors.DeviceRequestedParameterTypeNotMatchingWithPropertyType);
					}
				}
				else {
					SetProgressError(Protocol.ErrorCode);
				}
				ProgressIncrementNext();
			}
		}

		/// <summary>
		/// Listet Measlogspeicher aus, wobei pro MeasLog Cymerel Program ein <see cref="DC2311MeasParameter"/> gebildet wird.
		/// Es wird versucht die Parameter von Kommandos wie z.B. ANSU? oder AUKU? auszulesen, um konkrete Abhängigkeiten nachvollziehen zu können.
		/// In Einzelfällen haben sich diese Parameter geändert (Kommando vorhanden, aber Strom / Spannung im Measlog falsch gemeldet.
		/// Unter Einbeziehung von ANSU? und AUKU? können reale Messwerte nachvollzogen werden. 
		/// </summary>
		/// <param name="programNo"></param>
		/// <param name="cancelToken"></param>
		/// <param name="measParameter"></param>
		/// <param name="lstPropertysToResdFormDevice"></param>

		private void DoReadMeasLoggerCoolingCurvesFromDevice(int programNo, CancellationToken cancelToken, DC2311MeasParameter measParameter, IEnumerable<IBCRPropertyInfoEx> lstPropertysToResdFormDevice) {

			//Zuerst überprüft ob für das Property eine Regel gibt
			bool isValueToParse = false;
			var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();

			// Here the program number is resolved only locally. ForcedMeasresultProgram is left
			// unchanged.
			if (programNo == -1) {
				if (this.Protocol.SendCommand("PRNR?")) {
					int iPrNr;
					if (!int.TryParse(this.Protocol.Payload, out iPrNr)) {
						SetProgressError(EBCCCommunicationErrors.DeviceRequestedParameterTypeNotMatchingWithPropertyType);
					}
					else {
						programNo = iPrNr;
					}
				}
			}

			//Ausgelesene Properties zuordnen.
			foreach (var propEx in lstPropertysToResdFormDevice) {
				var attributeCom = propEx.AttributCom;
				if (CancelToken.IsCancellationRequested) {
					return;
				}

				if (!String.IsNullOrEmpty(attributeCom.RuleRead)) {
					try {
						isValueToParse = rulesEngine.Evaluate(attributeCom.RuleRead, measParameter, this.Protocol.InterfaceType);
					}
					catch (Exception ex) {
						ExceptionHandlerReady.ShowExeption(ex);
					}
					//Regel sagt es wird nicht gelesenen
					if (!isValueToParse) {
						//fortschritsbalken DoEvents
						ProgressIncrementNext();
						continue;
					}

				}

				var command = string.Format(attributeCom.Command, "?", programNo);
				if (this.Protocol.SendCommand(command)) {
					if (SetReadValueToProperty(measParameter, propEx, this.Protocol.Payload) == false) {
						SetProgressError(EBCCCommunicationErrors.DeviceRequestedParameterTypeNotMatchingWithPropertyType);
					}
				}
				else {
					SetProgressError(Protocol.ErrorCode);
				}
				ProgressIncrementNext();
			}
		}
		private bool DoReadProductionParameterFromDevice(int programNo, DC2311MeasParameter measParameter, IEnumerable<IBCRPropertyInfoEx> lstPropertysToResdFormDevice) {
			bool isValueToParse = false;
			int iPrnr = programNo;

			var rulesEngine = _reflectionTool.AppContext.GetService<IBCRRulesEngine>();
			
			try
			{
				//Default PRNR, wenn diese nicht angegeben soll das aktuelle Programm gelesen werden -1
				if (iPrnr == -1)
				{
					// Programnummer des laufenden Messprogramms 
					string sCommand = "PRNR?";
					if (!Protocol.SendCommand(sCommand))
					{
						SetProgressError(Protocol.ErrorCode);
						return false;
					}

					if (!int.TryParse(Protocol.Payload, out iPrnr))
					{
						SetProgressError(EBCCCommunicationErrors.DeviceRequestedParameterTypeNotMatchingWithPropertyType);
						return false;
					}
					// Die ausgelesene Programmnummer übernehmen
					measParameter.ForcedMeasresultProgram = iPrnr;


					//Letzten verfügbaren Kalibrierwert aus dem Device lesen
					var command = $"KRVA? {iPrnr}";
					if (!Protocol.SendCommand(command))
					{
						SetProgressError(Protocol.ErrorCode);
						return false;
					}

					string[] sSplitCalibrValue = Protocol.Payload.Split(',');
					// The calibration reply must have at least 16 comma-separated fields. Field 4
					// is the count of valid calibration points.
					if (sSplitCalibrValue.Length < 16)
					{
						SetProgressError(EBCCCommunicationErrors.DeviceRequestedParameterTypeNotMatchingWithPropertyType);
						return false;
					}

					Int32 iNO_OF_VALID_PARAM = 0;
					// At least two valid points are required. With fewer, the read stops with
					// No2CurvePoints before any property is requested.
					if (!Int32.TryParse(sSplitCalibrValue[4], out iNO_OF_VALID_PARAM) || iNO_OF_VALID_PARAM < 2)
					{
						SetProgressError(EBCCCommunicationErrors.No2CurvePoints);
						return false;
					}
				}

				//Ausgelesene Properties zuordnen.
				foreach (var propEx in lstPropertysToResdFormDevice)
				{                 
					var attributeCom = propEx.AttributCom;

					if (CancelToken.IsCancellationRequested)
					{
						return false;
					}

					if (!String.IsNullOrEmpty(attributeCom.RuleRead))
					{
						try
						{
							isValueToParse = rulesEngine.Evaluate(attributeCom.RuleRead, measParameter, this.Protocol.InterfaceType);
						}
						catch (Exception ex)
						{
							ExceptionHandlerReady.ShowExeption(ex);
						}
						//Regel sagt es wird nicht gelesenen
						if (!isValueToParse)
						{
							//FortschrittsAbbruch
							ProgressIncrementNext();
							continue;
						}
					}
					// Logger channel properties are read by the logger download instead. Here they
					// only advance the progress bar.
					if (attributeCom.IsMeasloggerChannel) {
						ProgressIncrementNext();
						continue;
					}
					var command = string.Format(attributeCom.Command, "?", iPrnr);
					if (Protocol.SendCommand(command))
					{
						bool isParamtereSet = SetReadValueToProperty(measParameter, propEx, this.Protocol.Payload);
						if (isParamtereSet == false)
						{
							SetProgressError(EBCCCommunicationErrors.DeviceRequestedParameterTypeNotMatchingWithPropertyType);
							return false;
						}
					}
					else
					{
						SetProgressError(Protocol.ErrorCode);
						return false;
					}
					ProgressIncrementNext();
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				//Sicher ist sicher, löscht alte Checksumme
				if (measParameter != null)
				{
					// This runs on every exit path, including failure and cancellation.
					measParameter.PostReadCleanUp();
				}

				if (rulesEngine != null)
				{
					rulesEngine.Dispose();
				}
			}
		}

		/// <summary>
		/// Setzt den Wert aus dem Device-String in das entsprechende Property des übergebenen Objects.
		/// </summary>
		/// <param name="currentClass"></param>
		/// <param name="propEx"></param>
		/// <param name="currentReadValue"></param>
		/// <returns></returns>

		private bool SetReadValueToProperty(
			IBCRReflectionSupported currentClass, IBCRPropertyInfoEx propEx, string currentReadValue) {
			var typ = propEx.PropertyTyp;
			var pi = propEx.PropertyInfo;
			object val;
			bool isValSet = false;
			// The value is parsed according to the property's type before it is assigned. A parse
			// failure means nothing is written.
			bool isParsed = _parserTool.Parse(typ, currentReadValue, out val);
			if (isParsed) {
				try {
					pi.SetValue(currentClass, val, null);
					isValSet = true;
				}
				catch (Exception ex) {
					AppContext.GetService<MeldaTra.Logging.Contracts.IBCLLogger>()
						.Error(ServiceContext, $"{"Error set device string value to property value!"} [{ex.Message}]"
							, string.Format("Propertyinfo name:typ {0}:{1}", pi.Name, pi.PropertyType)
							, string.Format("Device string {0}", currentReadValue));
					isValSet = false;
				}
			}
			// This is true only when both the parse and the assignment succeeded. A failed
			// SetValue is logged and reported as false.
			return isParsed && isValSet;
		}

		/// <summary>
		/// Liest die X Achse der gewünschten Cooling Curve vom Cymerel aus.
		/// </summary>
		/// <param name="logEntryNo"></param>
		/// <param name="listValues"></param>
		/// <returns></returns>
		protected virtual bool ReadMeaslogKurvX(IBCCCommunicationProtocol protocol, int logEntryNo, out List<float> listValues) {
			return ReadKurvData(protocol, string.Format("DXKO? {0}", logEntryNo), out listValues);
		}

		/// <summary>
		/// Liest die Y Achse der gewünschten Cooling Curve vom Cymerel aus.
		/// </summary>
		/// <param name="logEntryNo"></param>
		/// <param name="listValues"></param>
		/// <returns></returns>
		protected virtual bool ReadMeaslogKurvY1(IBCCCommunicationProtocol protocol, int logEntryNo, out List<float> listValues) {
			return ReadKurvData(protocol, string.Format("DYKO? {0}", logEntryNo), out listValues);
		}

		/// <summary>
		/// Liest die X Achse vom Cymerel aus.
		/// </summary>
		/// <param name="program"></param>
		/// <param name="listValues"></param>
		/// <returns></returns>
		protected virtual bool ReadKurvX(IBCCCommunicationProtocol protocol, int program, out List<float> listValues) {
			return ReadKurvData(protocol, string.Format("KURX? {0}", program), out listValues);
		}

		/// <summary>
		/// Liest die Y Achse vom Cymerel aus.
		/// </summary>
		/// <param name="program"></param>
		/// <param name="listValues"></param>
		/// <returns></returns>
		protected virtual bool ReadKurY1(IBCCCommunicationProtocol protocol, int program, out List<float> listValues) {
			return ReadKurvData(protocol, string.Format("KURY? {0}", program), out listValues);
		}

		/// <summary>
		/// Liest die gewünschte Kurve vom Cymerel aus.
		/// </summary>
		/// <param name="protocol"></param>
		/// <param name="readCommand"></param>
		/// <param name="listValues"></param>
		/// <returns></returns>
		private bool ReadKurvData(IBCCCommunicationProtocol protocol, string readCommand, out List<float> listValues) {
			listValues = null;
			string retValue;
			bool ret = ExecuteReadCommand(protocol, readCommand, out retValue);
			if (!ret) {
				SetProgressError(protocol.ErrorCode);
				return false;
			}
			// If the converter returns null, the method still reports success and listValues stays
			// null.
			listValues = this.FloatConverter.ConvertDeviceStringToFloats(retValue);
			if (listValues != null) {
				// A single NaN rejects the whole curve.
				if (listValues.Contains(float.NaN)) {
					listValues = null;
					protocol.ErrorCode = EBCCCommunicationErrors.CurveInvalidValue;
					SetProgressError(protocol.ErrorCode);
					return false;
				}
				// A curve needs at least two points, otherwise it is rejected with No2CurvePoints.
				if (listValues.Count < 2) {
					listValues = null;
					protocol.ErrorCode = EBCCCommunicationErrors.No2CurvePoints;
					SetProgressError(protocol.ErrorCode);
					return false;
				}
			}
			return ret;
		}

		/// <summary>
		/// Route Kommunikationsaufruf über übergebenes <see cref="IBCCCommunicationProtocol"/>-Object.
		/// </summary>
		/// <param name="protocol"></param>
		/// <param name="command"></param>
		/// <param name="payLoad"></param>
		/// <returns></returns>
		public bool ExecuteReadCommand(IBCCCommunicationProtocol protocol, string command, out string payLoad) {
			// The payload is empty on failure, so the out value is always set.
			payLoad = string.Empty;
			if (!protocol.SendCommand(command)) {
				SetProgressError(protocol.ErrorCode);
				return false;
			}
			payLoad = protocol.Payload;
			return true;
		}
		#endregion

		#region Privatefields

		private readonly DeviceTypeParser _parserTool = new DeviceTypeParser();
		protected override void InitializeInternal() {
		// The reflection provider must be set here before any read method runs, because all of
		// them use it to find properties.
		_reflectionTool = AppContext.GetService<IBCRReflectionProvider>();
	}
	private List<IBCRPropertyInfoEx> _lstProbertyInfoExMeasParameter;
		private List<IBCRPropertyInfoEx> _lstProbertyInfoExMeasResult;
		private Task<bool> _readWriteTask;
		private IBCRReflectionProvider _reflectionTool;
		#endregion

	}
}
