/*
 * Extends the slider's value-change arguments with the DepositAccount that the raising slider was
 * bound to, so a handler receives the account together with the old and new values.
 */
using ValvaLor.Api.Models.ClickSwitch;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{ 
    public class SplitValueEventArgs : ValueChangedEventArgs
    {
        public DepositAccount Account { get; set; } 

        public SplitValueEventArgs(DepositAccount account, double oldValue, double newValue) :
                         base(oldValue, newValue)
        {
            Account = account;
        }
    }
}
