/*
 * Carries a confirm dialog's texts, the view model type to close, and an async RemoveFunc
 * callback.
 */
using System;
using System.Threading.Tasks;

namespace ValvaLor.Core.Models.Modals
{
    public class MoneyCancelConfirmModel
    { 
        public string Title { get; set; }
        public string Description { get; set; }
        public string ButtonText { get; set; }
        public string CancelButtonText { get; set; }

        public Type VMToClose { get; set; }

        public Func<Task> RemoveFunc { get; set; }
    }
}
