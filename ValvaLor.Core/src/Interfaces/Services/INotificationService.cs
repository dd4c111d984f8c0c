/*
 * Exposes a list of notification models and a lookup of one model by its title string.
 */
using ValvaLor.Core.Interfaces.ModelLayer;
using System.Collections.Generic;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface INotificationService
    {
        IList<INotificationModel> NotificationModels { get; }
        INotificationModel FindNotificationByTitle(string title);
    }
}
