/*
 * A no-op IProgressDialog: IsShowing is always true, Title and PercentComplete only store values,
 * and Show, Hide and Dispose do nothing.
 */
using Acr.UserDialogs;

namespace ValvaLor.Core.Helpers
{
    public class ExceptionProgressDialog : IProgressDialog
    {
        public bool IsShowing => true;

        public string Title { get; set; } = "";

        public int PercentComplete { get; set; } = 0;

        public void Hide()
        {
        }

        public void Show()
        {
        }

        public void Dispose()
        {
        }
    }
}
