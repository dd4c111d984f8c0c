namespace ValvaLor.Api.Enums.ClickSwitch
{
    /// <summary>
    /// The depositor category sent with a new depositor's fields; the app only adds payroll depositors.
    /// </summary>
    public enum DepositorCategory
    {
        Payroll = 1,
    }
}
