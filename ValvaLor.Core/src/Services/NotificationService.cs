/*
 * Gathers the money, right-now and card models into one list of notification models, in that fixed
 * order, and looks one up by title. The list is built once in the constructor.
 */
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using System.Collections.Generic;
using System.Linq;

namespace ValvaLor.Core.Services
{
    public class NotificationService : INotificationService
    {
        public IList<INotificationModel> NotificationModels { get; }

        public NotificationService(IMoneyModel moneyModel,
                                   IRightNowModel rightNowModel,
                                   ICardModel cardModel)
        {
            // Each model is added through an `as` cast, so one that does not implement
            // INotificationModel is stored as null.
            NotificationModels = new List<INotificationModel>
            {
                moneyModel as INotificationModel,
                rightNowModel as INotificationModel,
                cardModel as INotificationModel
            };
        }

        /// <summary>
        /// Returns the first model whose title matches exactly, or null when none does.
        /// </summary>
        public INotificationModel FindNotificationByTitle(string title) =>
            NotificationModels?.FirstOrDefault(n => n.Title == title);
    }
}
