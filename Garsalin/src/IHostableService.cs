/*
 * Contract for a named service started with arguments that reports whether it can pause or stop.
 */
namespace Garsalin {
    public interface IHostableService {
        bool CanPauseAndContinue { get; }
        bool CanStop { get; }
        string ServiceName { get; }
        void Continue();
        void Pause();
        void Start(string[] args);
        void Stop();
    }
}
