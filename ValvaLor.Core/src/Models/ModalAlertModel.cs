/*
 * Title and text for a modal alert.
 */
namespace ValvaLor.Core.Models
{
    public class ModalAlertModel
    {
        public string AlertTitle { get; set; }
        public string AlertText { get; set; }
    }
}
