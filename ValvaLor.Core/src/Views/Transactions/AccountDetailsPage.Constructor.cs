/*
 * The code-behind constructor of the account details page, an MvvmCross content page bound to
 * AccountDetailsViewModel that also implements IPageTransition.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Transactions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Extended;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using ValvaLor.Core.ViewModels.Dashboard;
using System.Linq.Expressions;
using MvvmCross;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Transactions
{
    public partial class AccountDetailsPage : MvxContentPage<AccountDetailsViewModel>, IPageTransition
    {
        #region <CTORs>
        /// <summary>
        /// The page's only setup is loading its markup.
        /// </summary>
        public AccountDetailsPage() => this.InitializeComponent();
        #endregion
    }
}
