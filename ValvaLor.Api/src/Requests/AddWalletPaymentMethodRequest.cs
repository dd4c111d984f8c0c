namespace ValvaLor.Api.Requests
{
    /// <summary>
    /// Both flags default to false when they are left unset.
    /// </summary>
    public class AddWalletPaymentMethodRequest
    {
        /// <summary>Gets or sets a value indicating whether auto pay.</summary><value>true if auto pay, false if not.</value>
        public bool AutoPay { get; set; }

        /// <summary>Gets or sets a value indicating whether default.</summary><value>true if default, false if not.</value>
        public bool Default { get; set; }
    }
}
