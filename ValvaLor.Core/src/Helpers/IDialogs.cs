/*
 * Extends IUserDialogs from Acr.UserDialogs with closing all dialogs, an open-dialog flag and
 * message suppression.
 */
using Acr.UserDialogs;

namespace ValvaLor.Core.Helpers
{
    public interface IDialogs : IUserDialogs
    {
        void CloseAll();
        bool HasDialogs { get; }
        event EmptyHandler AllDialogsClosed;
        bool SuppressMessages { get; set; }
    }
}
