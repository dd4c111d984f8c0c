using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.PerksQualifier;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.PerksQualifier
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QualifyingPurchasesProgressPage : MvxContentPage<QualifyingPurchasesProgressViewModel>, IPageTransition
    {
    }
}
