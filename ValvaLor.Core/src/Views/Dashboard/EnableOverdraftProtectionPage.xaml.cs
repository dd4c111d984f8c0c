/*
 * A content view bound to the overdraft-protection view model whose own visibility follows the
 * bindable IsDialogVisible flag.
 */
namespace ValvaLor.Core.Views.Dashboard {
    
    
    public partial class EnableOverdraftProtectionPage : global::MvvmCross.Forms.Views.MvxContentView<global::ValvaLor.Core.ViewModels.Dashboard.EnableOverdraftProtectionViewModel> {
        
        /// <summary>
        /// Two-way binding lets the view write the flag back to its source. The callback copies
        /// each new value into IsVisible, but it fires only on a change, so the default of false
        /// does not hide the view.
        /// </summary>
        public static readonly global::Xamarin.Forms.BindableProperty IsDialogVisibleProperty = global::Xamarin.Forms.BindableProperty.Create("IsDialogVisible", typeof(bool), typeof(EnableOverdraftProtectionPage), false, global::Xamarin.Forms.BindingMode.TwoWay, null, new global::Xamarin.Forms.BindableProperty.BindingPropertyChangedDelegate((b,o,n) => {  var view = (EnableOverdraftProtectionPage)b; view.IsVisible = (bool)n; }), null, null, null);
        
        public EnableOverdraftProtectionPage() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Writes go through SetValue, so setting this from code still runs the visibility callback
        /// and updates any bound source.
        /// </summary>
        public bool IsDialogVisible {
            get {
                return ((bool)(this.GetValue(EnableOverdraftProtectionPage.IsDialogVisibleProperty)));
            }
            set {
                this.SetValue(EnableOverdraftProtectionPage.IsDialogVisibleProperty, value);
            }
        }
    }
}
