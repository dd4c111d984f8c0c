#pragma warning disable 1591

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus {
    
    
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Views/Money/ManagePaymentStatus/CompletedTab.xaml")]
    public partial class CompletedTab : global::ValvaLor.Core.Controls.TabbedContentView<ValvaLor.Core.ViewModels.Money.ManagePaymentStatus.CompletedTabViewModel> {
        
        static bool __LoadFromXaml(object view) {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(view, typeof(CompletedTab));
            return true;
        }
        
        static bool __InitComponentRuntime(object that) {
            return true;
        }
    }
}

#pragma warning restore 1591
