/*
 * Code-behind for a modal page that MvvmCross binds to SavingsPromoViewModel, with its layout
 * defined in the paired XAML.
 */
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using FFImageLoading.Forms;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using ValvaLor.Core.ViewModels.Modals;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    public partial class SavingsPromoPage : MvxContentPage<SavingsPromoViewModel>
    {
        
        public SavingsPromoPage ()
        {
            // Builds the controls declared in the paired XAML, so named elements stay null until
            // this call has run.
            InitializeComponent ();
        }
    }
}
