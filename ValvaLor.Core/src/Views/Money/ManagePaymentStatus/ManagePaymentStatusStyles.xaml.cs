/*
 * Resource dictionary whose entries come from its paired XAML markup.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    public partial class ManagePaymentStatusStyles : ResourceDictionary
    {
        public ManagePaymentStatusStyles()
        {
            // Without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
