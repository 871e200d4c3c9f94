/*
 * Defines three EventArgs types that each carry one enum value for the graph toolbar: a Y unit, an
 * X unit or a Y axis mode. The value is set in the constructor, and its protected setter lets only
 * derived classes change it.
 */
using System;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Contracts.Graph;

namespace MeldaTra.Graph.UI.ToolBar
{
    public class MeasResistomatUnitYEventArgs : EventArgs
    {
        public EBCPMeasResistomatUnitY Unit { get; protected set; }

        public MeasResistomatUnitYEventArgs(EBCPMeasResistomatUnitY unit)
        {
            this.Unit = unit;
        }


    }


    public class MeasResistomatUnitXEventArgs : EventArgs
    {
        public EBCPMeasResistomatUnitX Unit { get; protected set; }

        public MeasResistomatUnitXEventArgs(EBCPMeasResistomatUnitX unit)
        {
            this.Unit = unit;
        }
    }

    public class GraphYChanelModeEventArgs : EventArgs
    {
        public EBCPGraphYAxisMode Mode { get; protected set; }

        public GraphYChanelModeEventArgs(EBCPGraphYAxisMode mode)
        {
            this.Mode = mode;
        }
    }
    
}
