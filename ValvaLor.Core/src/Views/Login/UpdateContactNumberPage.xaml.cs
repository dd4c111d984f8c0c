/*
 * Code-behind for a popup page typed to UpdateContactNumberViewModel, with its layout compiled
 * from XAML and no logic of its own.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Login;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Framework.Animations;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Effects;

namespace ValvaLor.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpdateContactNumberPage : PopupPage<UpdateContactNumberViewModel>
    {
        public UpdateContactNumberPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
