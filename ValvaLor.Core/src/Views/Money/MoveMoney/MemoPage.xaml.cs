/*
 * MvvmCross page for MemoViewModel whose layout comes from compiled XAML, and which reports a
 * modal transition through IPageTransition.
 */
using System.CodeDom.Compiler;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Money.MoveMoney;
namespace ValvaLor.Core.Views.Money.MoveMoney
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MemoPage : MvxContentPage<MemoViewModel>, IPageTransition
    {
        public MemoPage()
        {
            // Builds the controls declared in the XAML; they don't exist until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Fixed value, so every MemoPage reports Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
