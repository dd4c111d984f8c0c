/*
 * Layout requests for this tab page are dropped while the view model is not stationary, and a
 * layout pass runs once IsStationary becomes true.
 */
using System.ComponentModel;
using ValvaLor.Core.ViewModels.Repower;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Repower
{
    [XamlFilePath("Views/Repower/ATMSearchTabPage.xaml")]
    public partial class ATMSearchTabPage : Controls.TabbedContentView<ATMSearchTabViewModel>
    {
        public ATMSearchTabPage()
        {
            InitializeComponent();

            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ViewModel.IsStationary):
                    // A change to false is ignored, since the override below would discard the
                    // request anyway.
                    if (ViewModel.IsStationary)
                        InvalidateLayout();
                    break;
            }
        }

        protected override void InvalidateLayout()
        {
            // A null ViewModel counts as not stationary, so the request is ignored.
            if (ViewModel?.IsStationary ?? false)
                base.InvalidateLayout();
        }
    }
}
