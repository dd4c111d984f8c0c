/*
 * Code-behind for the money-move disclaimer page, typed to its view model, which loads its XAML
 * and reports a modal transition.
 */
using ValvaLor.Core.Interfaces.Extensions;

using MvvmCross.Forms.Views;
using ValvaLor.Core.Helpers;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.MoveMoney {
	public partial class MoveMoneyDisclaimerPage : MvxContentPage<ViewModels.Money.MoveMoney.MoveMoneyDisclaimerViewModel>, IPageTransition {
		
		public MoveMoneyDisclaimerPage() {
			InitializeComponent();
		}


		/// <summary>
		/// Fixed value: this page always reports Modal.
		/// </summary>
		public TransitionType PageTransition => TransitionType.Modal;

	}
}
