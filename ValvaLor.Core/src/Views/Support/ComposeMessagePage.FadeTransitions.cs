/*
 * Provides the page's transition hooks: the fade-in only binds the back command, and the fade-out
 * does nothing.
 */
using System.Threading.Tasks;

namespace ValvaLor.Core.Views.Support
{
    public partial class ComposeMessagePage
    {
        public async Task FadeInTransition()
        {
            this.BindCommand("BackCommand");
        }

        public Task FadeOutTransition()
        {
            // No fade-out runs; callers continue immediately.
            return Task.CompletedTask;
        }
    }
}
