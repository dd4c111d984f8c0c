/*
 * A progress dialog that displays nothing: Show, Hide and Dispose do nothing, yet IsShowing always
 * reports true.
 */
using Acr.UserDialogs;

namespace ValvaLor.Core.Mocks.Service
{   
    public class MockProgressDialog : IProgressDialog
	{    
		public bool IsShowing => true;

		public string Title { get; set; } = "Mock";
        public void Dispose() { }
        public void Hide() { }
        public void Show() { }

        public int PercentComplete { get; set; } = 0;
    }
}
