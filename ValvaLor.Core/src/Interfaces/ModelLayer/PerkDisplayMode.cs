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
        Prepaid,
        // Other names the brand's perks screens use: a phone line is still to be registered
        MobileNumberRequired = UnregisteredRegister,
        SelectPhoneForGYB = UnregisteredRegister,
        // Modes the brand's dashboard checks for, which the perks model does not set
        Apy = 100,
        LowBalance = 200
    }
}
