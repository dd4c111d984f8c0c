/*
 * Xamarin.Forms page tied by MvvmCross to SelectContactNumberViewModel; its layout comes entirely
 * from compiled XAML.
 */
using ValvaLor.Core.ViewModels.Login;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectContactNumberPage : MvxContentPage<SelectContactNumberViewModel>
    {
        /// <summary>
        /// Without InitializeComponent the XAML controls are never built.
        /// </summary>
        public SelectContactNumberPage() => InitializeComponent();
    }
}
