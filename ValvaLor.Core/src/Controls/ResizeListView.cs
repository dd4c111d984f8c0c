/*
 * Extends NoSelectionList with a public ForceUpdate delegate that callers can assign and invoke.
 */
using System;
using System.Xml.Serialization;

using Xamarin.Forms;
using static System.Net.Mime.MediaTypeNames;
using ValvaLor.Core.Utils;

namespace ValvaLor.Core.Controls
{
    public class ResizeListView : NoSelectionList
    {
        public Action ForceUpdate;
    }
}
