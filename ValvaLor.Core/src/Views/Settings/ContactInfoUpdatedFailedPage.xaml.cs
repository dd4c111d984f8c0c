/*
 * A Xamarin.Forms page bound to ContactInfoUpdatedFailedViewModel, with its layout compiled from
 * XAML and a fixed modal transition reported through IPageTransition.
 */
namespace ValvaLor.Core.Views.Settings
{
    using System.Diagnostics.CodeAnalysis;

    using MvvmCross.Forms.Views;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    using ValvaLor.Core.Helpers;
    using ValvaLor.Core.Interfaces.Extensions;
    using ValvaLor.Core.ViewModels.Settings;

    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactInfoUpdatedFailedPage : MvxContentPage<ContactInfoUpdatedFailedViewModel>, IPageTransition
    {
        public ContactInfoUpdatedFailedPage()
        {
            // Builds the XAML-declared layout, so named elements exist only after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Returns Modal on every read.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
