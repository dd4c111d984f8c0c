/*
 * Code-behind for a XAML page tied by MvvmCross to ErrorPersonalInformationFailedViewModel, with
 * no logic of its own.
 */
using ValvaLor.Core.Controls;
using MvvmCross.Forms.Views;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using Xamarin.CommunityToolkit.Effects;
using MvvmCross.Forms.Bindings;
using ValvaLor.Core.ViewModels.ResetSecurityAnswers;

using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ResetSecurityAnswers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ErrorPersonalInformationFailedPage : MvxContentPage<ErrorPersonalInformationFailedViewModel>
    {
        public ErrorPersonalInformationFailedPage()
        {
            // Builds the elements declared in the compiled XAML, so named elements stay null until
            // this runs.
            InitializeComponent();
        }
    }
}
