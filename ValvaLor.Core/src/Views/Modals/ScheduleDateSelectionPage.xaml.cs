/*
 * Xamarin.Forms page typed to ScheduleDateSelectionViewModel through MvvmCross, with all layout
 * declared in XAML.
 */
using System.Diagnostics.CodeAnalysis;

using ValvaLor.Api;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    public partial class ScheduleDateSelectionPage : MvxContentPage<ScheduleDateSelectionViewModel>
    {
        public ScheduleDateSelectionPage()
        {
            // Builds the XAML-declared controls; without this call the page renders empty.
            InitializeComponent();
        }
    }
}
