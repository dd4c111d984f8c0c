namespace ValvaLor.Core.Helpers
{
    public enum ClickSwitchStep
    {
        /// <summary>
        /// The steps run in order; Splitting repeats until the total percentage reaches 100 or the
        /// user cancels.
        /// </summary>
        NotStarted, // User not started the Click&Switch setup from their account yet
        SearchDepositor, // Person needs to search for their Depositor account. API is not needed yet
        CreateDepositor, // Person needs to be added to the depositors list. API will include user first, last name, & email. Response will refresh the Depositor object and advance to the next step.
        DynamicForm, // Person needs to select the target Account, provide account number & routing number. This is the dynamic form API. Response will refresh the Depositor object and advance to the next step.
        Account, // Person needs to select a FIS account to receive the payment. SelectInternalAccount API. Response will refresh the Depositor object. If the Total Percent is 100% the alternate path is available. If less than 100% Splitting will be the next step
        Splitting //User is here indefinatly until the Total Percent is 100% or have canceled the Click&Switch process.
    }
}
