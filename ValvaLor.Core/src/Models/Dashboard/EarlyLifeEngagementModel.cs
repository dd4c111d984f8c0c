/*
 * Carries a perks-prompt-shown flag and a Task tied to root page loading.
 */
using System.Threading.Tasks;

namespace ValvaLor.Core.Models.Dashboard
{
    public class EarlyLifeEngagementModel
    {
        public bool HasDisplayedPerksRegistrationPrompt { get; set; }

        public Task RootPageLoaded { get; set; }
    }
}
