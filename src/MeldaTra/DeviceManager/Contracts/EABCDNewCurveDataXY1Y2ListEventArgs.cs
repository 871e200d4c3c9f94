/*
 * Event arguments that carry a list of XY1Y2 curves. The list reference is stored as passed, so
 * later changes the sender makes to the list are visible to handlers.
 */
using System;
using System.Collections.Generic;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.DeviceManager.Contracts
{
    public class EABCDNewCurveDataXY1Y2ListEventArgs : EventArgs
    {
        public EABCDNewCurveDataXY1Y2ListEventArgs(List<CBCPCurveDataXY1Y2> curveList)
        {
            CurveList = curveList;
        }

        public List<CBCPCurveDataXY1Y2> CurveList { get; protected set; } 
    }
}
