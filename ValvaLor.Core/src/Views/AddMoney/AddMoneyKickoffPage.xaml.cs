using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.AddMoney;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.AddMoney
{
	public partial class AddMoneyKickoffPage : MvxContentPage<AddMoneyKickoffViewModel>, IPageTransition
	{
		public AddMoneyKickoffPage()
		{
            // Builds the page from its XAML partial; named elements in the markup stay null until
            // this call runs.
            InitializeComponent();
		}

        /// <summary>
        /// Every instance reports TransitionType.None through IPageTransition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.None;
    }
}
