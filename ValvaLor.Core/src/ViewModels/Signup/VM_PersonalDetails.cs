/*
 * Declares the option lists for the personal details step of signup, income sources and employment
 * statuses. Each member is paired with a display text in its Description attribute.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.ViewModels.Shared;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System.ComponentModel;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts;
using Plugin.Settings.Abstractions;
using Plugin.Settings;
using Newtonsoft.Json;
using MvvmCross.Logging;
using ValvaLor.Api.Enums;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Signup
{
    /// <summary>
    /// The Description text can differ from the member name, e.g. SocialSecurity reads Social
    /// Security, so code that shows or sends these values has to read the attribute.
    /// </summary>
    public enum IncomeSourceTypes
    {
        [Description("Salary")]
        Salary,
        [Description("Inheritance")]
        Inheritance,
        [Description("Pension")]
        Pension,
        [Description("Social Security")]
        SocialSecurity,
        [Description("Company Sale")]
        CompanySale,
        [Description("Sale of Property")]
        SaleOfProperty,
        [Description("Investments")]
        Investments,
        [Description("Life Insurance")]
        LifeInsurance,
        [Description("Divorce Settlement")]
        DivorceSettlement
    }

    /// <summary>
    /// Descriptions are fuller than the names: FullTime reads Full Time Employed and Retired reads
    /// Retired or Homemaker. FullTime, being zero, is the unset value.
    /// </summary>
    public enum EmploymentStatusTypes
    {
        [Description("Full Time Employed")]
        FullTime,
        [Description("Part Time Employed")]
        PartTime,
        [Description("Not Employed")]
        NotEmployed,
        [Description("Self Employed/Owner/Partner")]
        SelfEmployed,
        [Description("Retired or Homemaker")]
        Retired,
        [Description("Student")]
        Student,
        [Description("Military")]
        Military
    }
}
