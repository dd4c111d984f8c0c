using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views
{
    public partial class GlobalStyles : ResourceDictionary
    {
    }
}
