/*
 * Contract for work objects launched by one parameterless call.
 */
namespace Common.Threading {
    public interface IThread {
        void Start();
    }
}
