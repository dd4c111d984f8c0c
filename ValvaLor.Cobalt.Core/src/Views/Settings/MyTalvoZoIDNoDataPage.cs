/*
 * Defines a Xamarin.Forms page bound through MvvmCross to MyTalvoZoIDNoDataViewModel.
 */
using System.Reflection.Emit;

using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Cobalt.Core.ViewModels.Settings;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;





namespace ValvaLor.Cobalt.Core.Views.Settings
{
	public partial class MyTalvoZoIDNoDataPage : MvxContentPage<MyTalvoZoIDNoDataViewModel>
	{
		public MyTalvoZoIDNoDataPage ()
		{
			// Builds the controls declared in the page's XAML, so named elements exist only after
			// this call.
			InitializeComponent ();
		}
	}
}
