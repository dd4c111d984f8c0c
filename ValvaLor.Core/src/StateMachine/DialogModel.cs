/*
 * Plain settable title-and-message pair describing a dialog's text.
 */
namespace ValvaLor.Core.StateMachine
{
    public class DialogModel
    {
        public string Title { get; set; }
        public string Message { get; set; }
    }
}
