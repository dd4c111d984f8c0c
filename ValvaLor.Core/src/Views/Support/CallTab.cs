/*
 * A tab view typed to the call view model, built from its markup.
 */
namespace ValvaLor.Core.Views.Support
{
	public partial class CallTab : ValvaLor.Core.Controls.TabbedContentView<ValvaLor.Core.ViewModels.Support.CallViewModel>
	{
		/// <summary>
		/// InitializeComponent loads the partial class's declared layout.
		/// </summary>
		public CallTab() => InitializeComponent();
	}
}
