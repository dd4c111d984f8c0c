/*
 * Code-behind for an MvvmCross Forms page bound to PerkGYBDisclosureViewModel: it builds its
 * compiled XAML when constructed and reports a slide-down transition through IPageTransition.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using FFImageLoading.Forms;
using MvvmCross.Forms.Views;

namespace ValvaLor.Cobalt.Core.Views.Perks
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PerkGYBDisclosurePage : MvxContentPage<PerkGYBDisclosureViewModel>, IPageTransition
    {
        public PerkGYBDisclosurePage()
		{
			// Builds the controls declared in the compiled XAML; named elements stay null until
			// this runs.
			InitializeComponent ();
		}

        public TransitionType PageTransition => TransitionType.SlideDown;
    }
}
