/*
 * Xamarin.Forms page code-behind, bound through MvvmCross to EditFriendViewModel, whose XAML is
 * compiled at build time.
 */
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Views;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditFriendPage : MvxContentPage<EditFriendViewModel>
    {
        public EditFriendPage()
        {
            // Builds the compiled XAML layout; named elements from it are null until this runs.
            InitializeComponent();
        }
    }
}
