/*
 * Shared string values for account types, identity fields, form actions and print states, plus
 * nested split type names. Code that compares against or sends these exact strings depends on
 * them, so changing a value changes what is matched or sent.
 */
namespace ValvaLor.Api.Constants
{
    public static class ClickSwitch
    {
        public const string CHECKING = "Checking";
        public const string SAVINGS = "Savings";
        public const string PHONE_NUMBER = "PhoneNumber";
        public const string CUSTOM_SSN4 = "Custom_SSN4";
        public const string CUSTOM_SSN = "Custom_SSN";
        public const string CUSTOM_JOINT_SSN = "Custom_Joint/SSN";
        public const string CUSTOM_JOINT_SSN4 = "Custom_Joint/SSN4";
        public const string MAILING_ADDRESS = "mailingAddress";
        public const string SUBMIT_ACTION = "Submit";
        public const string CANCEL_ACTION = "Cancel";
        public const string COMPLETE_ACTION = "Complete";
        public const string PRINT = "Print";
        public const string PRINTED = "Printed";
        public const string INCOMPLETE = "Incomplete";

        /// <summary>
        /// The first three values name kinds of split. TYPE is a separate value, "splitType".
        /// </summary>
        public static class SplitType
        {
            public const string PERCENTAGE = "percentage";
            public const string REMAINDER = "remainder";
            public const string CURRENCY = "currency";
            public const string TYPE = "splitType";
        }
    }
}
