/*
 * Contract for moving the two reference curves of one program (Y1 and Y2 point lists plus a show
 * flag) over a given protocol.
 */
using System.Collections.Generic;
using System.Drawing;
using MeldaTra.Communication.Contracts;

namespace GALSAZA.Device.DC9307.Communication
{
    /// <summary>
    /// Reads and writes the two reference curves of a program.
    /// </summary>
    public interface IDC9307ReadWriteReferences
    {
        /// <summary>
        /// Sends the show flag and both point lists for one program number in a single call.
        /// </summary>
        bool WriteReferenceCurve(IBCCCommunicationProtocol protocol, int programmNumber, bool showReferencCurve,
            List<PointF> refencePointsY1, List<PointF> refencePointsY2);

        /// <summary>
        /// The read mirrors the write: the same three values come back as out parameters.
        /// </summary>
        bool ReadReferenceCurve(IBCCCommunicationProtocol protocol, int programmNumber, out bool showReferencCurve, out List<PointF> refencePointsY1,
            out List<PointF> refencePointsY2);
    }
}
