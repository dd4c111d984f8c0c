/*
 * Checking is 1 and Savings is 2, so the default value 0 matches neither.
 */
using System.ComponentModel;

namespace ValvaLor.Core.Models.ClickSwitch
{
    public enum ClickSwitchAccountType
    {
        [Description("Checking")]
        Checking = 1,
        [Description("Savings")]
        Savings = 2
    }
}
