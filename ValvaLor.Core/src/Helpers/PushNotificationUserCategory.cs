/*
 * Groups a category name with its list of PushNotificationUserAction entries and a category type.
 * The list reference is stored as passed, so later changes the caller makes to it show through
 * Actions.
 */
using System.Collections.Generic;

namespace ValvaLor.Core.Helpers
{
    public class PushNotificationUserCategory
    {
        public string Category { get; }
        public List<PushNotificationUserAction> Actions { get; }
        public PushNotificationCategoryType Type { get; }

        public PushNotificationUserCategory(string category, List<PushNotificationUserAction> actions, PushNotificationCategoryType type = PushNotificationCategoryType.Default)
        {
            Category = category;
            Actions = actions;
            Type = type;
        }
    }
}
