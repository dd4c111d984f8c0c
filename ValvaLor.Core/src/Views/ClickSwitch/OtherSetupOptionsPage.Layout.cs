/*
 * Builds the page's view tree in code: three buttons bound to view-model commands and a stack
 * filled from the view model's Faqs, arranged vertically inside a scroll view. The bindings use
 * only property paths, so they resolve against the binding context that each child inherits once
 * the tree becomes the page's Content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.CommunityToolkit.UI.Views.Options;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.ClickSwitch;
using ValvaLor.Core.Models.ClickSwitch;

// Page displaying the 'Other Setup Options' screen
namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OtherSetupOptionsPage : MvxContentPage<OtherSetupOptionsViewModel>
    {
        public OtherSetupOptionsPage()
        {
            InitializeComponent();
            // Content is assigned after InitializeComponent, so the code-built layout replaces any
            // content the compiled markup set.
            Content = BuildLayout();
        }

        private View BuildLayout()
        {
            var backButton = new Button();
            backButton.SetBinding(Button.CommandProperty, nameof(OtherSetupOptionsViewModel.BackCommand));

            var routingAccountNumberButton = new Button();
            routingAccountNumberButton.SetBinding(Button.CommandProperty, nameof(OtherSetupOptionsViewModel.RoutingAccountNumberCommand));

            var downloadFormButton = new Button();
            downloadFormButton.SetBinding(Button.CommandProperty, nameof(OtherSetupOptionsViewModel.DownloadFormCommand));

            var faqList = new StackLayout();
            // Setting the attached ItemsSource property lets the stack create one child per entry
            // in Faqs.
            faqList.SetBinding(BindableLayout.ItemsSourceProperty, nameof(OtherSetupOptionsViewModel.Faqs));

            // The scroll view lets the user reach every entry when the list is taller than the
            // screen.
            return new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        backButton,
                        routingAccountNumberButton,
                        downloadFormButton,
                        faqList
                    }
                }
            };
        }
    }
}
