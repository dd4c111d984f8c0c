/*
 * Code-behind for a popup page bound to PerkQualificationViewModel through MvvmCross Forms, with
 * XAML compiled at build time and no logic beyond loading that markup.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Perks;

namespace ValvaLor.Cobalt.Core.Views.Perks
{
    [XamlCompilation(XamlCompilationOptions.Compile),
        SuppressMessage("ReSharper", "AssignNullToNotNullAttribute"),
        SuppressMessage("ReSharper", "PossibleInvalidOperationException")]
    public partial class PerkQualificationPage : MvvmCross.Forms.Views.PopupPage<PerkQualificationViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the paired XAML file, so removing it
        /// leaves the page empty.
        /// </summary>
        public PerkQualificationPage() => InitializeComponent();
    }
}
