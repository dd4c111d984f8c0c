/*
 * Code-behind for an MvvmCross Forms page typed to AddNoteViewModel.
 */
namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class AddNotePage : MvvmCross.Forms.Views.MvxContentPage<ViewModels.Money.Money2Money.AddNoteViewModel>
    {
        public AddNotePage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
