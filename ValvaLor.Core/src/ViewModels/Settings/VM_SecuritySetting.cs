/*
 * Declares the enums for security settings: alert delivery channels tagged with Description
 * strings, alert types with fixed codes, and app security settings.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System.ComponentModel;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Api.Models;
using ValvaLor.Core.ViewModels.Shared;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;
using ValvaLor.Shared.Contracts.Storage;

namespace ValvaLor.Core.ViewModels.Settings
{
    /// <summary>
    /// Each member carries a Description, so code that reads the attribute gets strings like
    /// PRIMARY_EMAIL rather than the member name.
    /// </summary>
    public enum AlertDeliveryMethodTypes
    {
        [Description("PRIMARY_EMAIL")]
        PrimaryEmail,
        [Description("ALTERNATE_EMAIL")]
        AlternateEmail,
        [Description("PRIMARY_PHONE")]
        PrimaryPhone,
        [Description("ALTERNATE_PHONE")]
        AlternatePhone,
    }
    /// <summary>
    /// Values are explicit, 0 to 6, with UNDEFINED as the zero default. THUMBPRINT_LOGIN is 5 here
    /// but 1 in AppSecuritySettingTypes, so a cast between the two enums does not carry the meaning
    /// over.
    /// </summary>
    public enum SecuritySettingTypes
    {
        UNDEFINED = 0,
        MAILING_ADDRESS_CHANGED = 1,
        LOGIN_ATTEMPT_FAILS = 2,
        PRIMARY_PHONE_CHANGED = 3,
        PRIMARY_EMAIL_CHANGED = 4,
        THUMBPRINT_LOGIN = 5,
        ALERT_PASSPHRASE_CHANGE = 6,
    }
    
    public enum AppSecuritySettingTypes
    {
        [Description("Undefined")]
        UNDEFINED = 0,
        [Description("ThumbprintLogin")]
        THUMBPRINT_LOGIN = 1,
    }
}
