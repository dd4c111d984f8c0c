/*
 * Connects the controls of a page for entering account details to its view model through MvvmCross
 * fluent bindings, all set up once in the constructor. Text from each entry passes through a
 * TextFieldValueConverter into the Value of a validatable view model field. Each radio group is
 * bound to both its option list and its selected option. Buttons and page-level commands are bound
 * to view model commands.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuickSplitPage : MvxContentPage<QuickSplitViewModel>
    {
        public QuickSplitPage()
        {
            // This must run first, because it builds the named controls from XAML that every
            // binding below targets.
            InitializeComponent();

            this.CreateBinding(this.AccountNameEntry)
                .For(v => v.Text)
                .To<QuickSplitViewModel>(vm => vm.ValidatableAccountName.Value)
                .WithConversion(new TextFieldValueConverter())
                .Apply();

            this.CreateBinding(this.RoutingNumberEntry)
                .For(v => v.Text)
                .To<QuickSplitViewModel>(vm => vm.ValidatableRoutingNumber.Value)
                .WithConversion(new TextFieldValueConverter())
                .Apply();

            // Bound by the string name "StatusText", so the routing-number error message shows on
            // the same entry, and a misspelled name is not caught at compile time.
            this.CreateBinding(this.RoutingNumberEntry)
                .For("StatusText")
                .To<QuickSplitViewModel>(vm => vm.RoutingNumberErrorMessage)
                .Apply();

            this.CreateBinding(this.AccountNumberEntry)
                .For(v => v.Text)
                .To<QuickSplitViewModel>(vm => vm.ValidatableAccountNumber.Value)
                .WithConversion(new TextFieldValueConverter())
                .Apply();

            this.CreateBinding(this.AccountTypeRadioButtons)
                .For(v => v.RadioSelections)
                .To<QuickSplitViewModel>(vm => vm.AccountTypes)
                .Apply();

            // The selection is bound apart from the option list, so the group both shows and
            // reports the view model's SelectedAccountType.
            this.CreateBinding(this.AccountTypeRadioButtons)
                .For(v => v.SelectedRadioSelection)
                .To<QuickSplitViewModel>(vm => vm.SelectedAccountType)
                .Apply();

            this.CreateBinding(this.RadioButtons)
                .For(v => v.RadioSelections)
                .To<QuickSplitViewModel>(vm => vm.AccountUses)
                .Apply();

            this.CreateBinding(this.RadioButtons)
                .For(v => v.SelectedRadioSelection)
                .To<QuickSplitViewModel>(vm => vm.SelectedAccountUse)
                .Apply();

            // The page's own "TapCommand" is bound by string name to
            // ShowExternalAccountCertification.
            this.CreateBinding(this)
                .For("TapCommand")
                .To<QuickSplitViewModel>(vm => vm.ShowExternalAccountCertification)
                .Apply();

            // nameof keeps this property name checked by the compiler, unlike the string names
            // above.
            this.CreateBinding(this.ContinueButton)
                .For(nameof(this.ContinueButton.Command))
                .To<QuickSplitViewModel>(vm => vm.ContinueCommand)
                .Apply();

            this.CreateBinding(this.ContinueButton)
                .For(nameof(this.ContinueButton.Enabled))
                .To<QuickSplitViewModel>(vm => vm.ContinueEnabled)
                .Apply();

            this.CreateBinding(this.FinishLaterButton)
                .For(nameof(this.FinishLaterButton.Command))
                .To<QuickSplitViewModel>(vm => vm.FinishLaterCommand)
                .Apply();

            // The header menu command of the page runs the view model's BackCommand.
            this.CreateBinding(this)
                .For(nameof(this.HeaderMenuCommand))
                .To<QuickSplitViewModel>(vm => vm.BackCommand)
                .Apply();
        }
    }
}
