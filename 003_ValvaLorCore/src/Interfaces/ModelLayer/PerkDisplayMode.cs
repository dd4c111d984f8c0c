namespace ValvaLor.Core.Interfaces.ModelLayer
{
    /// <summary>
    /// An unset value equals Default, the first member.
    /// </summary>
    public enum PerkDisplayMode
    {
        Default,
        UnregisteredLinkRenteRa,
        UnregisteredRegister,
        UnregisteredSignUpDdaOnly,
        UnregisteredUpgradeDdaOnly,
        CompleteTheSwitchOpen,
        CompleteTheSwitchClosed,
        ReOpenDda,
        Registered,
        Prepaid
    }
}
