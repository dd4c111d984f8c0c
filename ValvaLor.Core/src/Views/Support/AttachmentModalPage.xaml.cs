/*
 * Popup page typed to AttachmentModalViewModel whose only code loads its XAML layout.
 */
using System.Diagnostics.CodeAnalysis;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
	public partial class AttachmentModalPage : PopupPage<AttachmentModalViewModel>
	{
		public AttachmentModalPage()
		{
			// Creates the controls declared in the paired XAML file.
			InitializeComponent();
		}
	}
}
