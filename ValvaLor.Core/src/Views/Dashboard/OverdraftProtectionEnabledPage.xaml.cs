/*
 * An MvvmCross view compiled from XAML for the overdraft-protection view model; binding its
 * IsDialogVisible property shows or hides the whole view.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OverdraftProtectionEnabledPage : MvxContentView<ViewModels.Dashboard.OverdraftProtectionEnabledViewModel>
    {
        public OverdraftProtectionEnabledPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds two-way by default. The callback copies each new value onto IsVisible, but it runs
        /// only on a change, so the default false never hides the view by itself.
        /// </summary>
        public static readonly BindableProperty IsDialogVisibleProperty =
            BindableProperty.Create("IsDialogVisible", typeof(bool), typeof(OverdraftProtectionEnabledPage), default(bool), BindingMode.TwoWay, propertyChanged: (b, o, n) =>
            {
                var page = b as OverdraftProtectionEnabledPage;
                page.IsVisible = (bool)n;
            });
        
        /// <summary>
        /// Wrapper over IsDialogVisibleProperty; setting it here also runs the visibility callback.
        /// </summary>
        public bool IsDialogVisible
        {
            get { return (bool)GetValue(IsDialogVisibleProperty); }
            set { SetValue(IsDialogVisibleProperty, value); }
        }
    }
}
