/*
 * Handles one SQL Server connection that reads and assigns MAC addresses for device serial
 * numbers, and also reads a device remark and its item and order numbers. OpenConnection must
 * succeed first, because every query method checks the shared cnn field and fails with an error
 * text when it is not open. Each public method resets _currentFunction and CurrentErrorMessage. On
 * failure it builds a multi-line text in CurrentErrorMessage, usually shows it in a MessageBox
 * when ShowErrorMessages is set, and returns false instead of throwing. Assigning an address goes
 * GetNextTableMacAddress, then CreateNextUsableMacAddress, then WriteNewDeviceMacAddress, which
 * writes both values and reads them back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MeldaTra.Utilities.Datenbank
{
    /// <summary>
    /// Klasse für Datenbankzugriff der Produktdaten.
    /// </summary>
    public class CProduktdatenbankMACAdressen
    {
        #region members

        /// <summary>
        /// Klassenvariable für SQL-Connection Objekt.
        /// </summary>
        private SqlConnection cnn;
        /// <summary>
        /// Klassenvariable für SQL-Command Objekt.
        /// </summary>
        private SqlCommand SqlCommand;
        /// <summary>
        /// Klassenvariable für SQL-DataReader Objekt.
        /// </summary>
        private SqlDataReader SqlDataReader;

        /// <summary>
        /// Connection-String für die Produktenditionsdatenbank
        /// </summary>
        private string ConnectionString = "Server=dbserver.example\\sqlinstance;UID=<DB_USER>;Pwd=<DB_PASSWORD>;" +
                                          "Initial Catalog=Anw_Produkt1_D;Connect Timeout=3";

        /// <summary>
        /// Aktuelle Prozedur-Name
        /// </summary>
        private string _currentFunction = "";

        /// <summary>
        /// Anzeigen von Fehlermeldungen
        /// </summary>
        public bool ShowErrorMessages = true;

        /// <summary>
        /// Aktuelle Fehlermeldung
        /// </summary>
        public string CurrentErrorMessage = "";

        #endregion

        #region ctors

        /// <summary>
        /// Destruktor.
        /// </summary>
        ~CProduktdatenbankMACAdressen()
        {
        }

        #endregion

        #region connection
        /// <summary>
        /// Methode zum Öffnen einer SQL-Datenbankverbindung.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool OpenConnection(string connection)
        {
            // _currentFunction gives the method name that the error text reports, and an empty
            // CurrentErrorMessage after the call means no error was recorded.
            _currentFunction = "OpenConnection";
            CurrentErrorMessage = "";

            try
            {
                // A null or empty argument keeps the stored connection string. A non-empty one
                // replaces it for all later calls, even if opening then fails.
                if (connection != null && connection != "") ConnectionString = connection;
                // Each call creates a new SqlConnection object and puts it in cnn, and every query
                // method then works on that object.
                cnn = new SqlConnection(ConnectionString);
                cnn.Open();

                // Open throws when it cannot connect, so this comparison only decides the result
                // once Open has returned.
                return cnn.State == ConnectionState.Open;
            }
            catch (Exception Error)
            {
                // The connection part shows the data source and database of whatever object cnn
                // holds at this point, or stays empty when cnn is null.
                CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                    "\r\rFehler:\r{1}" +
                                                    "\r\rConnection:\r{2}" +
                                                    "\r\rDetail:\r{3}", _currentFunction, Error.Message,
                                                    cnn != null ? cnn.DataSource + " / " + cnn.Database : "", Error.StackTrace);

                // CurrentErrorMessage is filled either way, and ShowErrorMessages only decides
                // whether the dialog appears.
                if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Fehler beim Öffnen der SQL-Verbindung");
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Methode zum Schliessen einer SQL-Datenbankverbindung.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool CloseConnection()
        {
            _currentFunction = "CloseConnection";
            CurrentErrorMessage = "";

            try
            {
                // A missing or already closed connection counts as success, so calling this twice,
                // or before OpenConnection, returns true.
                if (cnn == null || cnn.State == ConnectionState.Closed) return true;
                if (cnn.State != ConnectionState.Closed) cnn.Close();
                // Close throws nothing on a normal close, so this should report Closed, and the
                // result only checks that.
                return cnn.State == ConnectionState.Closed;
            }
            catch (Exception Error)
            {
                CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                    "\r\rFehler:\r{1}" +
                                                    "\r\rDetail:\r{2}", _currentFunction, Error.Message, Error.StackTrace);
                if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Fehler beim Schließen der SQL-Verbindung");
                return false;
            }
            finally
            {
                // finally also runs after the early return, so the connection object is disposed
                // on every path, and OpenConnection must run again before any query.
                if (cnn != null) cnn.Dispose();
            }
        }

        /// <summary>
        /// Methode zum Abfragen des Öffnungsstatus der SQL-Datenbankverbindung.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsOpen
        {
            // False before the first OpenConnection and after CloseConnection, since a disposed
            // connection reports Closed.
            get { return cnn != null && cnn.State == ConnectionState.Open; }
        }

        #endregion

        #region MAC-Adresse

        /// <summary>
        /// Methode zur Bestimmung der nächsten freien MAC-Adresse aus der Datenbank
        /// </summary>
        /// <param name="address">ausgelesene MAC-Adresse</param>
        /// <returns>Boolean</returns>
        public bool GetNextTableMacAddress(ref string address)
        {
            _currentFunction = "GetNextTableMacAddress";
            CurrentErrorMessage = "";

            // Reads the stored next free address from the parameter row whose key is 'MACaddress'.
            string strCmd = "SELECT [strWert1_Kopf] FROM [dbo].[tblParam_Kopf_Server] WHERE strParam_Kopf = 'MACaddress'";

            try
            {
                // Precondition for all queries: OpenConnection must have left cnn in the Open
                // state, otherwise the method fails without touching the database.
                if (cnn == null || (cnn.State != ConnectionState.Open))
                {
                    CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                        "\r\rFehler:\r{1}", _currentFunction, "Es muss zuerst eine Verbindung zur Datenbank geöffnet werden!");
                    if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Die Datenbank ist noch nicht verbunden");
                    return false;
                }

                SqlCommand command = new SqlCommand(strCmd, cnn);
                SqlDataReader reader = command.ExecuteReader();
                string buffer = "";

                // The first column of every returned row is appended. A NULL column turns into an
                // empty string when added, so no row and a NULL value both leave buffer empty.
                while (reader.Read())
                {
                    buffer = buffer + reader.GetValue(0);                    
                }

                reader.Close();
                command.Dispose();
                address = buffer;

                // True only when non-empty text was read. An empty result returns false with no
                // error text, but address has already been set to "".
                return address.Length > 0;
            }
            catch (Exception Error)
            {
                CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                    "\r\rFehler:\r{1}" +
                                                    "\r\rCommand:\r{2}" +
                                                    "\r\rDetail:\r{3}", _currentFunction, Error.Message, strCmd, Error.StackTrace);

                if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Fehler beim Lesen der nächsten freien MAC-Adresse");
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Methode zur Überprüfung der als gültig geltenden MAC-Adresse
        /// </summary>
        /// <param name="addresIn">Übergebene MAC-Adresse</param>
        /// <param name="addressOut">erzeugte bentzbare MAC-Adresse</param>
        /// <returns>Boolean</returns>
        public bool CreateNextUsableMacAddress(string addresIn, ref string addressOut)
        {
            _currentFunction = "CreateNextUsableMacAddress";
            CurrentErrorMessage = "";

            Boolean f = false;

            try
            {
                // The input is hex pairs joined by dashes, e.g. "00-1A-2B-3C-4D-5E", which becomes
                // "001A2B3C4D5E". A null input throws, and the catch below handles it.
                string cleardAddress = addresIn.Replace("-", "");
                // Non-hex text throws FormatException and more than 16 hex digits throws
                // OverflowException, and the catch below handles both.
                Int64 numAddress = Int64.Parse(cleardAddress, System.Globalization.NumberStyles.HexNumber);
                // Example: 001A2B3C4D5E + 1 = 001A2B3C4D5F, and a carry works the same way, so
                // ...4DFF becomes ...4E00. ToString("X") gives upper case without leading zeros,
                // here "1A2B3C4D5F".
                numAddress++;
                string strAddress = numAddress.ToString("X");                

                // Left-pads to 12 digits, so "1A2B3C4D5F" becomes "001A2B3C4D5F". A longer result,
                // e.g. FFFFFFFFFFFF + 1 = "1000000000000", is not shortened.
                for (int i = strAddress.Length; i < 12; i++)
                {
                    strAddress = "0" + strAddress;
                }

                // Each position counts the dashes already inserted (2, 5, 8, 11, 14), which gives
                // "00-1A-2B-3C-4D-5F" with 17 characters.
                strAddress = strAddress.Insert(2, "-");
                strAddress = strAddress.Insert(5, "-");
                strAddress = strAddress.Insert(8, "-");
                strAddress = strAddress.Insert(11, "-");
                strAddress = strAddress.Insert(14, "-");

                addressOut = strAddress;
                
                // Only a 12-digit value gives 17 characters. A 13-digit overflow gives 18, so the
                // method returns false even though addressOut has been set.
                f = (addressOut.Length == 17);
            }
            catch (Exception Error)
            {
                CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                    "\r\rFehler:\r{1}" +
                                                    "\r\rDetail:\r{2}", _currentFunction, Error.Message, Error.StackTrace);
                if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Fehler bei Erstellung der nächsten MAC-Adresse");
                f = false;
            }
            finally
            {

            }
            return f;
        }

        /// <summary>
        /// Methode zum Bestimmung der aktuellen Zuordnung einer MAC-Adresse.
        /// </summary>
        /// <param name="macAddressId">Nummer der MAC-Adresse (1 bis 4)</param>
        /// <param name="deviceSerial">Seriennummer des Gerätes</param>
        /// <param name="errorIfNotFound">erfolgt eine Fehlermeldung, wenn die Seriennummer nicht gefunden wurde</param>
        /// <param name="addressOut">MAC-Adressbestimmung des Gerätes</param>
        /// <returns>Boolean</returns>
        public bool GetCurrentDeviceMacAddress(int macAddressId, string deviceSerial, bool errorIfNotFound , ref string addressOut)
        {
            _currentFunction = "GetCurrentDeviceMacAddress";
            CurrentErrorMessage = "";

            // Only the columns strMAC1 to strMAC4 can be addressed, because the id is formatted
            // straight into the column name below.
            if (macAddressId < 1 || macAddressId > 4)
            {
                CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                    "\r\rFehler:\r{1}", _currentFunction, "Die macAddressId muss zwischen 1 und 4 liegen!");
                if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Ungültige macAddressId");
                return false;
            }

            if (cnn == null || (cnn.State != ConnectionState.Open))
            {
                CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                    "\r\rFehler:\r{1}", _currentFunction, "Es muss zuerst eine Verbindung zur Datenbank geöffnet werden!");
                if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Die Datenbank ist noch nicht verbunden");
                return false;
            }

            // addressOut is cleared only after both checks pass, so on those early returns it
            // keeps the caller's value.
            addressOut = "";

            // A column name cannot be a SQL parameter, so it is built with String.Format, while
            // the serial goes in as @serial. Only rows whose strSeriennrKZ starts with the fixed
            // prefix match.
            string strCmd = String.Format("SELECT [strMAC{0}] FROM [dbo].[tblSeriennr] WHERE strSeriennr = @serial " +
                                          "AND strSeriennrKZ LIKE 'Veltrana%'", macAddressId);

            try
            {
                SqlCommand command = new SqlCommand(strCmd, cnn);
                // A null serial is sent as an empty string rather than as DBNull.
                command.Parameters.AddWithValue("@serial", deviceSerial ?? "");
                SqlDataReader reader = command.ExecuteReader();
                string strWert = "";

                // As in GetNextTableMacAddress, values from all matching rows are appended, so two
                // matching rows give a string of 34 or more characters.
                while (reader.Read())
                {
                    strWert = strWert + reader.GetValue(0);
                }

                reader.Close();
                command.Dispose();

                // The check fails only when errorIfNotFound is set and fewer than 17 characters
                // were read. With errorIfNotFound false, any value, even an empty one, goes on.
                if (strWert.Length < 17 & errorIfNotFound)
                {
                    CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                        "\r\rFehler:\r{1}", _currentFunction, "Es konnte zur angegebenen Geräte-Seriennummer " +
                                                        "keine MAC-Adresse gefunden werden!\r\rEntweder ist die Seriennummer nicht vorhanden oder" +
                                                        " es wurde keine MAC-Adresse unter dieser ID hinterlegt!");
                    if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Fehler MAC-Adresse zur Geräte-Seriennummer lesen");
                    return false;
                }

                addressOut = strWert;
                // With errorIfNotFound set, only exactly 17 characters return true, and a longer
                // concatenated value returns false with no error text. Without it the result is
                // always true.
                return errorIfNotFound ? strWert.Length == 17 : true;
            }
            catch (Exception Error)
            {
                CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                    "\r\rFehler:\r{1}" +
                                                    "\r\rCommand:\r{2}" +
                                                    "\r\rDetail:\r{3}", _currentFunction, Error.Message, strCmd, Error.StackTrace);
                // Unlike the checks above, this catch shows the dialog without consulting
                // ShowErrorMessages.
                MessageBox.Show(CurrentErrorMessage, "Fehler bei Überprüfung aktuelle MAC-Adressenvergabe");
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Methode zum Bestimmung der aktuellen Bemerkung zum Gerät
        /// </summary>
        /// <param name="deviceSerial">Seriennummer des Gerätes</param>
        /// <param name="commentOut">Bemerkung des Gerätes</param>
        /// <returns>Boolean</returns>
        public bool GetCurrentDeviceRemark(string deviceSerial, ref string commentOut)
        {
            _currentFunction = "GetCurrentDeviceRemark";
            CurrentErrorMessage = "";

            if (cnn == null || (cnn.State != ConnectionState.Open))
            {
                CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                    "\r\rFehler:\r{1}", _currentFunction, "Es muss zuerst eine Verbindung zur Datenbank geöffnet werden!");
                if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Die Datenbank ist noch nicht verbunden");
                return false;
            }

            // commentOut is cleared only once the connection check has passed.
            commentOut = "";

            string strCmd = "SELECT [strBemerkung] FROM [dbo].[tblSeriennr] WHERE strSeriennr = @serial " +
                            "AND strSeriennrKZ LIKE 'Veltrana%'";

            try
            {
                SqlCommand command = new SqlCommand(strCmd, cnn);
                command.Parameters.AddWithValue("@serial", deviceSerial ?? "");
                SqlDataReader reader = command.ExecuteReader();

                string strWert = "";

                // Remarks from all matching rows are appended, and NULL turns into an empty
                // string.
                while (reader.Read())
                {
                    strWert = strWert + reader.GetValue(0);
                }

                reader.Close();
                command.Dispose();

                commentOut = strWert;
               
                // Returns true even when no row matched, with an empty commentOut, so an unknown
                // serial and an empty remark look the same.
                return true;
            }
            catch (Exception Error)
            {
                CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                    "\r\rFehler:\r{1}" +
                                                    "\r\rCommand:\r{2}" +
                                                    "\r\rDetail:\r{3}", _currentFunction, Error.Message, strCmd, Error.StackTrace);
                // As in GetCurrentDeviceMacAddress, this catch shows the dialog whatever
                // ShowErrorMessages holds.
                MessageBox.Show(CurrentErrorMessage, "Fehler bei Überprüfung aktuelle MAC-Adressenvergabe");
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Methode zum Bestimmung der aktuellen Artikel- und Auftragsnummer zum Gerät
        /// </summary>
        /// <param name="deviceSerial">Seriennummer des Gerätes</param>
        /// <param name="ItemNoOut">Artikelnummer des Gerätes</param>
        /// <param name="OrderNoOut">Auftragsnummer des Gerätes</param>
        /// <returns>Boolean</returns>
        public bool GetCurrentItemNoAndOrderNo(string deviceSerial, ref string ItemNoOut, ref string OrderNoOut)
        {
            _currentFunction = "GetCurrentItemNoAndOrderNo";
            CurrentErrorMessage = "";

            if (cnn == null || (cnn.State != ConnectionState.Open))
            {
                CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                    "\r\rFehler:\r{1}", _currentFunction, "Es muss zuerst eine Verbindung zur Datenbank geöffnet werden!");
                if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Die Datenbank ist noch nicht verbunden");
                return false;
            }

            ItemNoOut = "";
            OrderNoOut = "";

            string strCmd = "SELECT [strTeilenr_Aktuell],[strNur_für_Ordernr] FROM [dbo].[tblSeriennr] " +
                            "WHERE strSeriennr = @serial AND strSeriennrKZ LIKE 'Veltrana%'";

            try
            {
                // The class fields SqlCommand and SqlDataReader are used here instead of locals,
                // so the finally block can reach them. They keep the last objects after the call.
                SqlCommand = new SqlCommand(strCmd, cnn);
                SqlCommand.Parameters.AddWithValue("@serial", deviceSerial ?? "");
                SqlDataReader = SqlCommand.ExecuteReader();

                string strWert = "";

                // Only the first row is read and any further matching rows are ignored. No row at
                // all returns false with an error text.
                if (SqlDataReader.Read())
                {
                    // The cast throws InvalidCastException when a column is NULL, and the catch
                    // returns false. If only the order number is NULL, ItemNoOut has already been
                    // set.
                    ItemNoOut = (string)SqlDataReader.GetValue(0); 
                    OrderNoOut = (string)SqlDataReader.GetValue(1);
                }
                else
                {
                    CurrentErrorMessage = String.Format("Prozedur:\r{0}" + "\r\rFehler:\r{1}", _currentFunction, "Zu dieser Seriennummer konnten keinen Informationen gelesen werden!");
                    if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Keine Daten gefunden");
                    return false;
                }

                return true;
            }
            catch (Exception Error)
            {
                // Here CurrentErrorMessage is only built when ShowErrorMessages is set, so with
                // dialogs off it stays empty after an exception.
                if (ShowErrorMessages)
                {
                    CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                        "\r\rFehler:\r{1}" +
                                                        "\r\rCommand:\r{2}" +
                                                        "\r\rDetail:\r{3}", _currentFunction, Error.Message, strCmd, Error.StackTrace);
                    MessageBox.Show(CurrentErrorMessage, "Fehler bei Überprüfung aktuelle MAC-Adressenvergabe");
                }
                return false;
            }
            finally
            {
                // finally runs after the returns as well. The reader is closed before the command
                // is disposed, which matters because a SqlConnection allows one open reader by
                // default.
                if (SqlDataReader != null && !SqlDataReader.IsClosed)
                    SqlDataReader.Close();

                if (SqlCommand != null)
                    SqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Methode zum Schreiben der neuen MAC-Adresse
        /// </summary>
        /// <param name="macAddressId">Nummer der MAC-Adresse (1 bis 4)</param>
        /// <param name="deviceSerial">Seriennummer des Gerätes</param>
        /// <param name="newDeviceMacAddress">neue zu setzende MAC-Adresse</param>
        /// <param name="nextMacAddress">nächste verfügbare MAC-Adresse</param>
        /// <returns>Boolean</returns>
        public bool WriteNewDeviceMacAddress(int macAddressId, string deviceSerial, string newDeviceMacAddress, string nextMacAddress)
        {
            _currentFunction = "WriteNewDeviceMacAddress";
            CurrentErrorMessage = "";

            // These two checks fail silently, with no dialog and an empty CurrentErrorMessage.
            if (macAddressId < 1 || macAddressId > 4) return false;
            if (cnn == null || (cnn.State != ConnectionState.Open)) return false;

            string strCmd = String.Format("UPDATE [dbo].[tblSeriennr] SET [strMAC{0}] = @newMac " +
                                          "WHERE strSeriennr = @serial  AND strSeriennrKZ LIKE 'Veltrana%'", macAddressId);
            SqlCommand command = new SqlCommand(strCmd, cnn);
            command.Parameters.AddWithValue("@newMac", newDeviceMacAddress ?? "");
            command.Parameters.AddWithValue("@serial", deviceSerial ?? "");
            // The adapter only holds the command as UpdateCommand, and the update itself is run
            // directly through ExecuteNonQuery.
            SqlDataAdapter adapter = new SqlDataAdapter(command);
            string strMac = "";
            try
            {
                // The update reports no error when no row matches, so an unknown serial is only
                // caught by the read-back below.
                adapter.UpdateCommand = command;
                // UpdateCommand-Property angeben
                adapter.UpdateCommand.ExecuteNonQuery();

                // Reads back with errorIfNotFound false, so f is false only on a database error.
                // This call also sets _currentFunction to its own name, which the messages built
                // below then report.
                Boolean f = GetCurrentDeviceMacAddress(macAddressId, deviceSerial, false, ref strMac);
                
                if (!f) 
                {
                    CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                        "\r\rFehler:\r{1}", _currentFunction, "Fehler beim Zurücklesen der neuen MAC-Adresse!");
                    if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Neue MAC-Adresse zurücklesen");
                    return false;
                }

                // An exact string comparison, so a case or dash difference, or an empty read-back
                // for an unknown serial, returns false. The device row is written before the
                // next-free row, so a failure from here on leaves the device with its new address
                // and the stored next free value unchanged.
                if (strMac != newDeviceMacAddress) 
                {                    
                    CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                        "\r\rFehler:\r{1}", _currentFunction, "Die neue MAC-Adresse konnte nicht übernommen werden!");
                    if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Neue MAC-Adresse setzen");
                    return false;
                }

                // Second step: writes the caller's next free address, usually from
                // CreateNextUsableMacAddress, into the same parameter row that
                // GetNextTableMacAddress reads.
                strCmd = "UPDATE [dbo].[tblParam_Kopf_Server] SET strWert1_Kopf = @nextMac " +
                         "WHERE strParam_Kopf = 'MACaddress'";
                command = new SqlCommand(strCmd, cnn);
                command.Parameters.AddWithValue("@nextMac", nextMacAddress ?? "");
                adapter = new SqlDataAdapter(command);
                adapter.UpdateCommand = command;
                // UpdateCommand-Property angeben
                adapter.UpdateCommand.ExecuteNonQuery();

                // The read-back value in strMac is what gets compared. f is false only when
                // nothing was read, and _currentFunction now holds GetNextTableMacAddress.
                f = GetNextTableMacAddress(ref strMac);

                if (strMac != nextMacAddress) 
                {
                    CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                        "\r\rFehler:\r{1}", _currentFunction, "Die nächste freie MAC-Adresse konnte nicht hinterlegt werden!");
                    if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Neue freie MAC-Adresse eintragen");
                    return false;
                }

                // Reaching here means the read-back equals nextMacAddress, so f is true unless
                // both are empty.
                return f;
            }
            catch (Exception Error)
            {
                CurrentErrorMessage = String.Format("Prozedur:\r{0}" +
                                                    "\r\rFehler:\r{1}" +
                                                    "\r\rCommand:\r{2}" +
                                                    "\r\rDetail:\r{3}", _currentFunction, Error.Message, strCmd, Error.StackTrace);
                if (ShowErrorMessages) MessageBox.Show(CurrentErrorMessage, "Fehler beim Zuordnen der neuen MAC-Adresse");
                return false;
            }
            finally
            {
                // This also runs after the early returns, disposing the adapter and command that
                // were created last.
                adapter.Dispose();
                command.Dispose();
            }
        }

        #endregion
    }
}
