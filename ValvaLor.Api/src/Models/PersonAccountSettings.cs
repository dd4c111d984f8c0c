namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model class for person account settings.
    /// </summary>
    public class PersonAccountSettings
    {
        /// <summary>
        /// Gets or sets the assigned name.
        /// </summary>
        public string AssignedName { get; set; }

        /// <summary>
        /// Gets or sets the debit alert threshold.
        /// </summary>
        public decimal DebitAlertThreshold { get; set; }

        /// <summary>
        /// Gets or sets the check alert threshold.
        /// </summary>
        public decimal CheckAlertThreshold { get; set; }

        /// <summary>
        /// Gets or sets the balance alert threshold.
        /// </summary>
        public decimal BalanceAlertThreshold { get; set; }

        /// <summary>
        /// Gets or sets the ATM alert threshold.
        /// </summary>
        public decimal AtmAlertThreshold { get; set; }

        /// <summary>
        /// Gets or sets the deposit alert threshold.
        /// </summary>
        public decimal DepositAlertThreshold { get; set; }

        /// <summary>
        /// Gets or sets the transfer alert threshold.
        /// </summary>
        public decimal TransferAlertThreshold { get; set; }

        /// <summary>
        /// Gets or sets the payment alert threshold.
        /// </summary>
        public decimal PaymentAlertThreshold { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether debit alert is active.
        /// </summary>
        public bool DebitAlertActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether check alert is active.
        /// </summary>
        public bool CheckAlertActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether balance alert is active.
        /// </summary>
        public bool BalanceAlertActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ATM alert is active.
        /// </summary>
        public bool AtmAlertActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether deposit alert is active.
        /// </summary>
        public bool DepositAlertActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether transfer alert is active.
        /// </summary>
        public bool TransferAlertActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether payment alert is active.
        /// </summary>
        public bool PaymentAlertActive { get; set; }
    }
}
