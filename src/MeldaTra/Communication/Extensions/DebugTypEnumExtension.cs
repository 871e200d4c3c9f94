/*
 * Maps communication debug types to short English labels; the port base uses the result as the
 * message of its debug events and debug log entries.
 */
using MeldaTra.Communication.Enums;

namespace MeldaTra.Communication.Extensions
{
    public static class DebugTypEnumExtension
    {
        /// <summary>
        /// Liefert für die Typen aus dem EBCCComunicationDebugTyp eine sinnvolle Debugausgabe
        /// </summary>
        /// <param name="typ"></param>
        /// <returns></returns>
        public static string DebugString(this EBCCComunicationDebugTyp typ)
        {
            // Each error type has its own label, so listeners can tell open, send, receive and
            // ping failures apart by text alone.
            switch (typ)
            {
                case EBCCComunicationDebugTyp.Close:
                    return "Port closing";
                case EBCCComunicationDebugTyp.Error:
                    return "Port error";
                case EBCCComunicationDebugTyp.ErrorOnOpen:
                    return "Port error on open";
                case EBCCComunicationDebugTyp.ErrorOnRecieve:
                    return "Port error on data recieve";
                case EBCCComunicationDebugTyp.ErrorOnSend:
                    return "Port error on data send";
                case EBCCComunicationDebugTyp.Open:
                    return "Port open";
                case EBCCComunicationDebugTyp.Payload:
                    return "Payload";
                case EBCCComunicationDebugTyp.Recieve:
                    return "Port data recieve";
                case EBCCComunicationDebugTyp.Send:
                    return "Port data send";
                case EBCCComunicationDebugTyp.ErrorOnPing:
                    return "Ping failed";
                default:
                    // Types without their own label, such as Ack or Command, fall back to the enum
                    // member's name.
                    return typ.ToString();

            }
        }

    }
}
