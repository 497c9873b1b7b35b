/*
 * Callback contract for progress messages, partial results and final results with success flags.
 */
namespace Common.Threading {
    public interface IThreadListener {
        void InvokeMessage(string message);
        void InvokePartialResult(object thread, bool invokeSuccess, object[] result);
        void InvokeResult(object thread, bool invokeSuccess, object[] result);
    }
}
