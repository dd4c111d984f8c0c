/*
 * Sets custom person data as string, nullable bool or nullable int, sets custom app data as
 * strings, and engages named events.
 */
namespace ValvaLor.Core.Interfaces.Services
{
    public interface IApptentiveService
    {
        void SetCustomPersonData(string key, string data);
        void SetCustomPersonData(string key, bool? data);
        void SetCustomPersonData(string key, int? data);
        void SetCustomAppData(string key, string data);
        void Engage(string eventName);
    }
}
