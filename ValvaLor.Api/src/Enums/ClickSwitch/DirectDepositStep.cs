/*
 * Numbers the stages of the ClickSwitch direct-deposit flow. Many alias names share one stage's
 * value, so they compare equal and serialize to the same number.
 */
namespace ValvaLor.Api.Enums.ClickSwitch
{
    public enum DirectDepositStep
    {
        NotStarted = 0,
        SearchDepositor = 1,
        CreateDepositor = 2,
        DynamicForm = 3,
        Account = 4,
        Splitting = 5,
        Complete = 6,
        CompleteSent = 7,
        // Other names the core uses for the members above, and the members it adds
        Reset = NotStarted,
        TypeAccounts = Account,
        Submit = Complete,
        ReviewManage = CompleteSent,
        /// <summary>
        /// None and Reset both equal NotStarted (0), so ToString on 0 may return any of the three
        /// names.
        /// </summary>
        None = NotStarted,
        ValidatingInfo = DynamicForm,
        DepositorAdded = DynamicForm,
        SubmittedServices = DynamicForm,
        DepositorAccessPending = CreateDepositor,
        SelectSplitType = Account,
        SelectAccounts = Account,
        AccountListSelectionRefresh = Splitting,
        AmountSplit = Splitting,
        PercentageSplit = Splitting,
        Ready = Complete,
        Review = Complete,
        SplitConfirmation = Complete,
        ReviewAndSubmit = Complete,
        /// <summary>
        /// AccountsSelected has its own value, 8, one past CompleteSent. It matches
        /// AccountsSelected in the ClickSwitch DirectDepositStatus.
        /// </summary>
        AccountsSelected = 8,
    }
}
