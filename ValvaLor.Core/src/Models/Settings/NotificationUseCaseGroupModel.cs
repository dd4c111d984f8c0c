/*
 * The group is itself a list of use cases with a heading. UseCases returns this same list, and
 * assigning to it replaces the contents in place.
 */
using System.Collections.Generic;

namespace ValvaLor.Core.Models.Settings
{
    public class NotificationUseCaseGroupModel : List<NotificationUseCaseModel>
    {
        public string Heading { get; set; }

        public List<NotificationUseCaseModel> UseCases {
            get => this;
            set
            {
                Clear();
                AddRange(value);
            }
        }
    }
}
