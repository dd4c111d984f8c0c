/*
 * Closed set of log tags, built the same way as Environments. The private constructor means only
 * the fields declared here exist, and each stores a machine value and a display label, then adds
 * itself to the inherited Instances collection keyed by that value. Newtonsoft.Json reads and
 * writes tags through the converter named in the attribute.
 */
using ValvaLor.Models;
using Newtonsoft.Json;

namespace ValvaLor
{
    [JsonConverter(typeof(StringEnumerationSerializer<LogTags>))]
    public class LogTags : StringEnumeration<LogTags>
    {
        /// <summary>
        /// Runs once per static field as the type initializer assigns them in declaration order, so
        /// the collection fills in the same order the fields are written.
        /// </summary>
        private LogTags(string value, string label)
        {
            Value = value;
            this.label = label;

            Instances.Add(value, this);
        }

        /// <summary>
        /// Values are lowercase with hyphens between words, like "user-setting", while labels carry
        /// the display text; all 35 values in this class are distinct, so no two fields compete for
        /// one key in Instances.
        /// </summary>
        public static readonly LogTags Warn = new LogTags("warn", "Warn");
        public static readonly LogTags Error = new LogTags("error", "Error");
        public static readonly LogTags Task = new LogTags("task", "Task");
        public static readonly LogTags Connectivity = new LogTags("connectivity", "Connectivity");
        public static readonly LogTags UserSetting = new LogTags("user-setting", "User setting");
        public static readonly LogTags Styles = new LogTags("styles", "Styles");
        public static readonly LogTags Vasco = new LogTags("vasco", "Vasco");
        public static readonly LogTags RunSafe = new LogTags("runsafe", "RunSafe");
        public static readonly LogTags AppView = new LogTags("appview", "AppView");
        public static readonly LogTags Sync = new LogTags("sync", "Sync");
        public static readonly LogTags Migration = new LogTags("migration", "Migration");

        /// <summary>
        /// Tags from here down name app areas such as login, cards or statements; a new tag is
        /// added as one more field of this form, with a value no other field uses.
        /// </summary>
        public static readonly LogTags StartUp = new LogTags("start-up", "Start up");
        public static readonly LogTags Account = new LogTags("account", "Account");
        public static readonly LogTags AtmFinder = new LogTags("atm-finder", "Atm finder");
        public static readonly LogTags BigPicture = new LogTags("big-picture", "Big picture");
        public static readonly LogTags Card = new LogTags("card", "Card");
        public static readonly LogTags Disclosure = new LogTags("disclosure", "Disclosure");
        public static readonly LogTags Education = new LogTags("education", "Education");
        public static readonly LogTags Fingerprint = new LogTags("fingerprint", "Fingerprint");
        public static readonly LogTags Intro = new LogTags("intro", "Intro");
        public static readonly LogTags Login = new LogTags("login", "Login");
        public static readonly LogTags MoneyManager = new LogTags("money-manager", "Money manager");
        public static readonly LogTags Payee = new LogTags("payee", "Payee");
        public static readonly LogTags Person = new LogTags("person", "Person");
        public static readonly LogTags Register = new LogTags("register", "Register");
        public static readonly LogTags Rdc = new LogTags("rdc", "RDC");
        public static readonly LogTags PhotoBillPay = new LogTags("photo-bill-pay", "Photo bill pay");
        public static readonly LogTags Settings = new LogTags("settings", "Settings");
        public static readonly LogTags Tour = new LogTags("tour", "Tour");
        public static readonly LogTags Statements = new LogTags("statements", "Statements");
        public static readonly LogTags Support = new LogTags("support", "Support");
        public static readonly LogTags Transaction = new LogTags("transaction", "Transaction");
        public static readonly LogTags Transfers = new LogTags("transfers", "Transfers");
        public static readonly LogTags Category = new LogTags("category", "Category");
        public static readonly LogTags Mcc = new LogTags("mcc", "MCC");
    }
}
