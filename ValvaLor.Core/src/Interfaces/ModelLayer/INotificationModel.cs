/*
 * Declares a titled notification counter with fetch and clear plus a title-and-count event; it
 * does not extend IBaseModel.
 */
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface INotificationModel
    {
        public delegate void NotificationEventHandler(string title, int count);

        string Title { get; }

        void ClearNotificationCount();

        Task<int> GetNotificationCount();

        event NotificationEventHandler NotificationCountEvent;
    }
}
