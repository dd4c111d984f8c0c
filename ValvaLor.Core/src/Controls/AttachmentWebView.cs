/*
 * A distinct WebView type that adds no members or behavior of its own.
 */
namespace ValvaLor.Core.Controls
{
    public class AttachmentWebView : Xamarin.Forms.WebView
    {
        public AttachmentWebView()
        {
        }
    }
}
