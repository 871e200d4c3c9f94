/*
 * Event arguments that carry one XY1Y2 curve. The setter is protected, so handlers cannot swap the
 * curve object.
 */
using System;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.DeviceManager.Contracts
{
    public class EABCDNewCurveDataXY1Y2EventArgs : EventArgs
    {
        public EABCDNewCurveDataXY1Y2EventArgs(CBCPCurveDataXY1Y2 curve)
        {
            CurveData = curve;
        }

        public CBCPCurveDataXY1Y2 CurveData { get; protected set; }
    }
}
