/*
 * Wraps a protocol reading outcome together with the parameter set that was read, if any.
 * Instances come from the two CreateResult factories. The instance owns Protocol, since Dispose
 * disposes it. Clone gives the copy its own Protocol, obtained through that object's Clone.
 */
using System;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Measurement.Contracts
{
    public class CBCMMeasuremenProtocol : ICloneable, IDisposable
    {
        public EBCMMeasurementProtocolReadingState Result { get; set; }
        public IBCPMeasParameters Protocol { get; set; }

        public void Dispose()
        {
            if (Protocol != null)
                Protocol.Dispose();
        }

        public static CBCMMeasuremenProtocol CreateResult(EBCMMeasurementProtocolReadingState result)
        {
            // This outcome-only overload refuses IO and throws NotSupportedException. An IO result
            // must be built through the overload that also takes a protocol.
            if (result == EBCMMeasurementProtocolReadingState.IO)
                throw new NotSupportedException();
            else
                return new CBCMMeasuremenProtocol {Result = result, Protocol = null};
        }
        
        public static CBCMMeasuremenProtocol CreateResult(EBCMMeasurementProtocolReadingState result, IBCPMeasParameters protocol)
        {
            return new CBCMMeasuremenProtocol { Result = result, Protocol = protocol };
        }

        public object Clone()
        {
            var clonedResult = Result;
            var clonedProto = Protocol == null ? null : (IBCPMeasParameters)Protocol.Clone();

            return new CBCMMeasuremenProtocol { Result=clonedResult,Protocol=clonedProto };
            
        }
    }
}
