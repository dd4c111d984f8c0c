/*
 * Title and address of a page to show in a web view.
 */
namespace ValvaLor.Core.Models
{
    public class CustomWebviewModel
    {
        public string Title { get; set; }
        public string Url { get; set; }
    }
}
