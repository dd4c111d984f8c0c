/*
 * Code-behind for a MvvmCross popup page typed to TaxFormNotificationViewModel, with its layout
 * declared in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Bindings;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using ValvaLor.Core.Controls;
using FFImageLoading.Forms;
using ValvaLor.Core.Models;
using System.Diagnostics.Contracts;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Framework.Animations;


namespace ValvaLor.Core.Views.Modals
{
    public partial class TaxFormNotificationPage : MvvmCross.Forms.Views.PopupPage<TaxFormNotificationViewModel>
    {
        public TaxFormNotificationPage()
        {
            // Builds the XAML-declared visual tree; named elements from the markup stay null until
            // this runs.
            InitializeComponent();
        }
    }
}
