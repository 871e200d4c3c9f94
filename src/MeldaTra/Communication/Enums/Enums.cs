using System.ComponentModel;

namespace MeldaTra.Communication.Enums
{
   /// <summary>
   /// Error codes shared by ports, protocols and telegrams. NONE, the value 0, means no error, so
   /// it is also the default.
   /// </summary>
   public enum EBCCCommunicationErrors
   {
      NONE,
      /// <summary>
      /// An unknown error occurred.
      /// </summary>
      UNKNOWN_ERROR,
      /// <summary>
      /// Cannot open a connection to the remote socket.
      /// </summary>
      TIMEOUT_REQUEST_OCCURED,
      /// <summary>
      /// No response received from a remote socket.
      /// </summary>
      TIMEOUT_RESPONSE_OCCURED,
      /// <summary>
      /// The port is not available.
      /// </summary>
      PORT_NOT_AVAILABLE,
      /// <summary>
      /// The port is already open.
      /// </summary>
      PORT_ALREADY_OPEN,
      /// <summary>
      /// The port is not open.
      /// </summary>
      PORT_ISNOT_OPEN,
      /// <summary>
      /// RS232, Baudrate, Databits oder Stopbits nicht korrekt e) !
      /// </summary>
      PORT_SETTINGS_INCORRECT,
      /// <summary>
      /// Port Access inhibited
      /// </summary>
      PORT_ACCESS_UNAUTHORIZED,
      /// <summary>
      /// Cannot read the port state.
      /// </summary>
      PORT_GET_COM_STATE_ERROR,
      /// <summary>
      /// Cannot change the port state.
      /// </summary>
      PORT_SET_COM_STATE_ERROR,
      /// <summary>
      /// One of the arguments is inconsistent or out of range.
      /// </summary>
      PORT_ARGUMENT_EXCEPTION,
      /// <summary>
      /// Cannot connect on this port number because it has been reserved by another API
      /// </summary>
      IP_PORT_ADDRESS_ALREADY_IN_USE,
      /// <summary>
      /// The address referenced by the argument is not valid in this context.
      /// </summary>
      IP_ADDRESS_INVALID,
      /// <summary>
      /// the address referenced by the argument is not valid in this context.
      /// </summary>
      TCP_PORT_ADDRESS_ALREADY_IN_USE,
      UNEXPECTED_NEW_MEASUREMENT_OCCURED,
      /// <summary>
      /// ping request failed
      /// </summary>
      PING_REQUEST_FAILED,
      /// <summary>
      /// unknow data recognized
      /// </summary>
      UNKNOW_DATA,
      INVALID_NAN_MEASVALUES,
      /// <summary>
      /// Ein blockcheck ist fehlerhaft, der Block wurde verworfen
      /// </summary>
      BLOCKCHECK_ERROR,
      /// <summary>
      /// ackChecker erhält einen Block der nicht zum angeforderten Block (gefordert vom CommunicationTreiber) passt
      /// </summary>
      BLOCKCHECK_MISSED,  // blockcheker prüft und vergleicht mit dem Sendeauftrag
      /// <summary>
      /// Codes from here on describe what the device answered, while the earlier codes describe the
      /// local port or socket.
      /// </summary>
      DEVICE_SENDS_NAK,
      DEVICE_SENDS_TIMEOUT,
      DEVICE_SENDS_STX_MISSING,
      DEVICE_SENDS_IDENTIFIER_MISSING,
      DEVICE_SENDS_ETX_MISSING,
      DEVICE_SENDS_BCC_ERROR,
      DEVICE_SENDS_NO_ANSWER,
      DEVICE_SENDS_UNKNOWN_ERROR,
      DEVICE_SENDS_MEAS_RUNNING,
      DEVICE_SENDS_HOST_IP_RESTRICTION_UNALLOWED_IP_ADDRESS,
      DEVICE_ACCEPTS_ONLY_CODED_COMMUNICATION,
      DEVICE_SENDS_WRONG_KEY,
      DEVICE_SENDS_MASTER_LOCK,
      DEVICE_SENDS_MAC_NOTALLOWED,
      DEVICE_SENDS_MAC_PROBLEM,
      DEVICE_SENDS_IN_EDITMODE,
      DEVICE_IS_BUSY,
      DEVICE_SENDS_WRONG_CMD_IDENTIFIER,
      DEVICE_SENDS_NAK_AND_IS_IN_EDIT_MODE,
      DEVICE_SENDS_ACK_AND_IS_IN_EDIT_MODE,
      DEVICE_SENDS_REFLECTED_MESSAGE,
      DEVICE_CONTAINS_NOT_ENOUGH_MEASVALUES,
      USB_STICK_ERROR,
      UDP_TELEGRAM_WRONG_FRAGMENT_ARRIVED,
      /// <summary>
      /// Further codes the port, protocol and device parts set or compare.
      /// </summary>
      ACK,
      AdcOverrun,
      AnswerSyncLost,
      COMMAND_UNSUPPORTED,
      CommandCharCountError,
      CommandNotImplemented,
      CommandNotSupported,
      CommandResponseError,
      CommunicationCrashed,
      CommunikationCommandCanNotBeParsed,
      CommunikationDataMissing,
      CommunikationDataNoData,
      CorruptRecipe,
      CorruptRecipeInPci,
      CpuException,
      CpuLockup,
      CurveInvalidValue,
      DataPackagingError,
      DataRecordError,
      DataValueNotAllowed,
      DestinationNotExist,
      DestinationNotWriteable,
      DeviceCommunicationError,
      DeviceMalfunction,
      DevicenConnectionInterrupted,
      DeviceRequestedParameterTypeNotMatchingWithPropertyType,
      DoubleCountingError,
      EEPromeasresultsIncomplete,
      EEPromeasresultsIncorrect,
      EEPromParseError,
      FatalError,
      FlashVerifyFail,
      FORMAT_NOK,
      FORMAT_NOK2,
      GeneralCommunicationFail,
      IncompleteMeasurementData,
      InconsistentData,
      InvalidAnswer,
      InvalidBufferIndex,
      InvalidCommand,
      InvalidCommunicationSettings,
      InvalidNodeConfiguration,
      InvalidParameter,
      InvalidSystemVariable,
      LibraryError,
      LogicalParsingFailure,
      MemoryFaultDetected,
      MemoryInitialisationFault,
      No2CurvePoints,
      NoMeasData,
      NoMemoryAvailable,
      NoSpindleRights,
      NotANumber,
      NotInAlarmState,
      NotValid,
      OperationInProgressError,
      ParameterInvalid,
      PORT_NOT_INITIALIZED,
      PORT_OPEN_DEFAULT,
      PORT_WRITE_WITHOUT_COM,
      Program_not_valid,
      ReadError,
      ReadOveflow,
      ReceiverNoChannel,
      RequestAndResponseNotMatching,
      RequestedInformationNotAvailable,
      SendNoChannel,
      SendRecieveOverrun,
      SET_READY,
      SourceNotExist,
      SourceNotReadable,
      specificError,
      STATEMACHINE,
      SYN,
      SYNTAX_ERROR,
      SystemError,
      SystemInternalError,
      TCPError,
      TelegramAdjustValueRangeErr,
      TelegramBELReceived,
      TelegramCryptStateInvalid,
      TelegramDecPointMissing,
      TelegramDeviceError,
      TelegramDeviceStateErr,
      TelegramFractionErr,
      TelegramInvalidAssignment,
      TelegramMeasureChanErr,
      TelegramMessboardinvParam,
      TelegramModeInvalid,
      TelegramOPCodeInvalid,
      TelegramOperatingFlagAlwaysSet,
      TelegramOrgError,
      TelegramParNoFunction,
      TelegramParPassMissing,
      TelegramRangeInvParam,
      TelegramRoundingErr,
      TelegramRTOverflow,
      TelegramSYNReceived,
      Undocumented_Error,
      Undocumented_Result_Reason,
      UnknownStatus,
      UnkownAnswer,
      ValueConversionError,
      WriteAccessRejected,
      WriteOveflow,
      WriteReadError,
      /// <summary>
      /// Other names for the codes above, with the same values, so that code written with either
      /// name compares equal.
      /// </summary>
      None = NONE,
      NoError = NONE,
      NO_ERROR = NONE,
      NO_ERROR_OCCURRED = NONE,
      NOERROR = NONE,
      Ok = NONE,
      Success = NONE,
      Successfull = NONE,
      success = NONE,
      eNone = NONE,
      none = NONE,
      CommunicationProtocolIsStarted = NONE,
      UNKNOWN = UNKNOWN_ERROR,
      Unknown = UNKNOWN_ERROR,
      UnknownError = UNKNOWN_ERROR,
      PORT_WRITETIMEOUT = TIMEOUT_REQUEST_OCCURED,
      PORT_READTIMEOUT = TIMEOUT_RESPONSE_OCCURED,
      Timeout = TIMEOUT_RESPONSE_OCCURED,
      TimeOut = TIMEOUT_RESPONSE_OCCURED,
      TimeoutError = TIMEOUT_RESPONSE_OCCURED,
      TimeoutReceive = TIMEOUT_RESPONSE_OCCURED,
      ReceiveTimeout = TIMEOUT_RESPONSE_OCCURED,
      ClientTimeOut = TIMEOUT_RESPONSE_OCCURED,
      Command_timed_out = TIMEOUT_RESPONSE_OCCURED,
      PortTimeoutError = TIMEOUT_RESPONSE_OCCURED,
      PORT_NOT_CONNECTED = PORT_NOT_AVAILABLE,
      PORT_BUSY = PORT_ALREADY_OPEN,
      PortNotOpen = PORT_ISNOT_OPEN,
      Port_not_open = PORT_ISNOT_OPEN,
      PORT_INIT_BAD_CONFIGURATION = PORT_SETTINGS_INCORRECT,
      PORT_IN_USE = PORT_ACCESS_UNAUTHORIZED,
      AddressAlreadyInUse = TCP_PORT_ADDRESS_ALREADY_IN_USE,
      NAK = DEVICE_SENDS_NAK,
      WrongStartChar = DEVICE_SENDS_STX_MISSING,
      WrongStxAnswer = DEVICE_SENDS_STX_MISSING,
      BccWrong = DEVICE_SENDS_BCC_ERROR,
      BccCheckFailed = DEVICE_SENDS_BCC_ERROR,
      CheckSum = DEVICE_SENDS_BCC_ERROR,
      ChecksumNotCorrect = DEVICE_SENDS_BCC_ERROR,
      TelegramLRCInvalid = DEVICE_SENDS_BCC_ERROR,
      DeviceNotResponding = DEVICE_SENDS_NO_ANSWER,
      comBusy = DEVICE_IS_BUSY,
      RX_WRONG_DATASTRING = DEVICE_SENDS_WRONG_CMD_IDENTIFIER,
      TelegramCmdIdentifierInvalid = DEVICE_SENDS_WRONG_CMD_IDENTIFIER,
      ResponseKeyIdentifierIsWrong_ = DEVICE_SENDS_WRONG_CMD_IDENTIFIER,
      DataFormatError = DEVICE_SENDS_WRONG_CMD_IDENTIFIER,
      SendOnlyEotBytes = DEVICE_SENDS_REFLECTED_MESSAGE,
      TelegramReceivedDoesntEqualSend = DEVICE_SENDS_REFLECTED_MESSAGE,
      CollisionDetected = DEVICE_SENDS_REFLECTED_MESSAGE,
      SomeTelegramsAreMissing = UDP_TELEGRAM_WRONG_FRAGMENT_ARRIVED,
      WrongPackageSequence = UDP_TELEGRAM_WRONG_FRAGMENT_ARRIVED
   }

   /// <summary>
   /// The numbers are fixed and may be stored in settings, so existing values must not change.
   /// </summary>
   public enum EBCCCommunicationInterfaceTypes
   {
      [Description( "Serie (RS232)" )]
      Rs232 = 0,
      /// <summary>
      /// Rs485 has no Description attribute, unlike the other values.
      /// </summary>
      Rs485 = 1,
      [Description( "USB" )]
      Usb = 2,
      [Description( "E-NET UDP" )]
      Udp = 3,
      [Description( "E-NET TCP" )]
      Tcp = 4,
      KapselModem = 5,
      Fix2Hub = 6,
      ModbusRtu = 7,
      /// <summary>
      /// Other names for the types above, with the same numbers.
      /// </summary>
      RS232 = Rs232,
      SerialPortRs232 = Rs232,
      RS485 = Rs485,
      RS485_COM = Rs485,
      USB = Usb,
      UniversalSerial = Usb,
      UDP = Udp,
      ETHERNETUDP = Udp,
      Ethernet = Udp,
      TCP = Tcp,
      TcpIp = Tcp
   }

   /// <summary>
   /// The numbers are fixed so that stored settings keep their meaning.
   /// </summary>
   public enum EBCCCommunicationModes
   {
      [Description( "Regular" )]
      Regular = 0,
      [Description( "Inactive" )]
      Inactive = 1,
      [Description( "Control" )]
      Control = 2,
      [Description( "Search" )]
      Search = 3,
      /// <summary>
      /// Other names for Regular, the normal two-way use of a link.
      /// </summary>
      Duplex = Regular,
      None = Regular
   }

   /// <summary>
   /// Tags the text raised through DebugEvent.
   /// </summary>
   public enum EBCCComunicationDebugTyp
   {
      Send = 0,
      Recieve = 1,
      Command = 2,
      Payload = 3,
      Ack = 4,
      Open = 5,
      Close = 6,
      Error = 7,
      ErrorOnSend = 8,
      ErrorOnRecieve = 9,
      ErrorOnOpen = 10,
      ErrorOnPing = 11,
      /// <summary>
      /// Other names for the types above, as the ports and the terminal write them. Each name
      /// stands for the same event: a port raises WRITE before it sends, READ when a reply is
      /// complete, READ_ACK and READ_ETX after READ, WRITEREAD at the start of an exchange and
      /// PORT_READLASTERROR after a failed write or read.
      /// </summary>
      WRITE = Send,
      TxData = Send,
      READ = Recieve,
      RxData_Successfully = Recieve,
      WRITEREAD = Command,
      TxData_Successfully = Command,
      READ_ETX = Payload,
      AppMessage = Payload,
      READ_ACK = Ack,
      RxData = Ack,
      PORT_OPEN = Open,
      Information = Open,
      PORT_CLOSE = Close,
      Warning = Close,
      RxData_NotSuccessful = Error,
      PORT_OPEN_FAIL = ErrorOnOpen,
      TxData_NotSuccessfully = ErrorOnOpen,
      PORT_READLASTERROR = ErrorOnRecieve,
      RxData_Error = ErrorOnRecieve,
      TxData_Error = ErrorOnSend
   }

   /// <summary>
   /// ASCII control characters as their byte values. None and NUL share the value 0, so converting
   /// 0 to a name may give either one.
   /// </summary>
   public enum EBCCControlChars
   {
      None = 0,
      /// <summary>
      /// NUL = NULL
      /// </summary>
      NUL = 0,
      SHO = 1,
      /// <summary>
      /// STX = Start of Text
      /// </summary>
      STX = 2,
      /// <summary>
      /// ETX = End of Text
      /// </summary>
      ETX = 3,
      /// <summary>
      /// EOT = End of Transmission
      /// </summary>
      EOT = 4,
      /// <summary>
      /// ENQ = Enquiry
      /// </summary>
      ENQ = 5,
      /// <summary>
      /// ACK = Acknowledge
      /// </summary>
      ACK = 6,
      /// <summary>
      /// BEL = Bell
      /// </summary>
      BEL = 7,
      /// <summary>
      /// NAK = Negative Acknowledge
      /// </summary>
      NAK = 21,
      /// <summary>
      /// SYN = Synchronous Idle 
      /// </summary>
      SYN = 22,
      /// <summary>
      /// CR = Carriage Return
      /// </summary>
      CR = 13,
      /// <summary>
      /// LF = line feed
      /// </summary>
      LF = 10,
      /// <summary>
      /// The printable letters O, P, R, S and the comma sit here as their ASCII codes.
      /// </summary>
      O = 111,
      P = 112,
      R = 114,
      S = 115,
      COMMA = 44,
      /// <summary>
      /// SUB = Substitute
      /// </summary>
      SUB = 26,
      /// <summary>
      /// Other names for NUL, COMMA and LF.
      /// </summary>
      NULL = NUL,
      KOMMA = COMMA,
      NL = LF

   }

   /// <summary>
   /// The names read as parity, data bits and stop bits, so o_7_1 means odd parity, 7 data bits and
   /// 1 stop bit. The numbers are stored values.
   /// </summary>
   public enum EBCCSerialDataFormats
   {
      [Description( "uneven,  7 Data bits, 1 Stop bit" )]
      o_7_1 = 0,
      [Description( "  even,  7 Data bits, 1 Stop bit" )]
      e_7_1 = 1,
      [Description( "  none,  7 Data bits, 2 Stop bits" )]
      n_7_2 = 2,
      [Description( "  none,  8 Data bits, 0 Stop bits" )]
      n_8_0 = 3,
      [Description( "  none,  8 Data bits, 1 Stop bit" )]
      n_8_1 = 4,
      [Description( "  none,  8 Data bits, 2 Stop bits" )]
      n_8_2 = 5,
      [Description( "uneven,  8 Data bits, 1 Stop bit" )]
      o_8_1 = 6,
      [Description( "  even,  8 Data bits, 1 Stop bit" )]
      e_8_1 = 7,
      [Description( "uneven,  8 Data bits, 2 Stop bits" )]
      o_8_2 = 8,
      [Description( "  even,  8 Data bits, 2 Stop bits" )]
      e_8_2 = 9,
      /// <summary>
      /// Other names for the formats above. The serial settings read a format through its
      /// parity_databits_stopbits name (EnumNameExtensions.DeclaredName), so these names
      /// need no parsing of their own.
      /// </summary>
      eRS232 = n_8_1,
      CRbcc = n_8_1,
      NoEscape = n_8_1,
      _81n = n_8_1,
      EVEN_8_8_1 = n_8_1, // the USB format of the 9307/9311: over USB only 8N1 (EBCCUsbDataFormats, the USB search's _81n)
      OneBitStart_7DataBits_EvenParity_OneBitStop = e_7_1
   }

   /// <summary>
   /// n_8_1 uses the value 4, the same as in EBCCSerialDataFormats, so the number matches between
   /// the two enums.
   /// </summary>
   public enum EBCCUsbDataFormats
   {
      [Description( "  none,  8 Data bits, 1 Stop bit" )]
      n_8_1 = 4
   }
}
