/*
 * A labelled balance value with tooltip text; Value is a float.
 */
namespace ValvaLor.Api.Models
{
    public class AccountBalance
    {
        public string Label { get; set; }

        public string Tooltip { get; set; }

        public float Value { get; set; }
    }
}
