/*
 * Resource dictionary whose entries are loaded from its paired XAML markup.
 */
using System.CodeDom.Compiler;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core
{
    public partial class ClientStyles : ResourceDictionary
    {
        public ClientStyles()
        {
            // Without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
