/*
 * Builds the page from its XAML markup when it is constructed.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Settings
{
    public partial class ConfirmTrueNameChangesPage
    {
        /// <summary>
        /// InitializeComponent creates the XAML-declared controls before anything uses them.
        /// </summary>
        public ConfirmTrueNameChangesPage() => InitializeComponent();
    }
}
