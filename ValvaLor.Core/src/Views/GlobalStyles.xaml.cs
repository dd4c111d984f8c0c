/*
 * Builds a XAML resource dictionary that loads its resources on construction.
 */
using ValvaLor.Core.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views
{
    public partial class GlobalStyles : ResourceDictionary
    {
        public GlobalStyles()
        {
            // Fills this dictionary from the paired XAML markup.
            InitializeComponent();
        }
    }
}
