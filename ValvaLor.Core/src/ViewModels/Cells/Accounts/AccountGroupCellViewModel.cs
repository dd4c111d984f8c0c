using ValvaLor.Core.ViewModels.Shared;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Cells.Accounts
{
    /// <summary>
    /// Models each group of Accounts
    /// </summary>
    public class AccountGroupCellViewModel : MvxObservableCollection<NavCellViewModel>
    {
        /// <summary>
        /// Group Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Group Heading
        /// </summary>
        public string Heading { get; set; }

        /// <summary>
        /// used to set height of view
        /// </summary>
        public int Id { get; set; }
    }
}
