/*
 * Code-behind for an MvvmCross Forms page bound to EnableCardCongratsViewModel that requests a
 * modal transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
    public partial class EnableCardCongratsPage : MvxContentPage<ViewModels.Cards.EnableCardCongratsViewModel>, IPageTransition
	{
		public EnableCardCongratsPage ()
		{
			InitializeComponent ();
		}

        /// <summary>
        /// A fixed value, so this page always reports Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
