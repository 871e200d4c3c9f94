/*
 * Declares the SPONTAN messages: UI start and end, sampling on or off per group, and new results
 * per device or group with a file name, each returning a bool.
 */
namespace MeldaTra.Communication.SpsServer
{
    public interface IBCCSPSServerSpontanMessages
    {
        bool SPONTAN_UIStarted();
        bool SPONTAN_UITerminated();
        bool SPONTAN_SamplingActive(int group);
        bool SPONTAN_SamplingOff(int group);
        bool SPONTAN_NewResult(string device, int program, int result, int error, string filename);
        bool SPONTAN_NewGroupResult(int result, string filename);
    }
}
