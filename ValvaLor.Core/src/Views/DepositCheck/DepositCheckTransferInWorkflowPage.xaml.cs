namespace ValvaLor.Core.Views.DepositCheck
{
    using ValvaLor.Core.ViewModels.DepositCheck;
    using MvvmCross.Forms.Views;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// Defines the <see cref="DepositCheckTransferInWorkflowPage" />.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DepositCheckTransferInWorkflowPage : MvxContentPage<DepositCheckTransferInWorkflowViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DepositCheckTransferInWorkflowPage"/> class.
        /// </summary>
        public DepositCheckTransferInWorkflowPage()
        {
            // Loads the compiled XAML, so the menu rows, slide button and labels exist and bind to
            // the view model only after this call; keep it first in the constructor.
            this.InitializeComponent();
        }
    }
}
