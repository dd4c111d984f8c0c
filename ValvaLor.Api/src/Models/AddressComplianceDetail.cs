/*
 * Address compliance detail; DetailType returns this class name, and both flag values are held as
 * long.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class AddressComplianceDetail : ComplianceDetail
    {
        public override string DetailType => nameof(AddressComplianceDetail);

        public AddressComplianceDetailInputType InputType { get; set; }

        public long AddressPolicyExceptionFlag { get; set; }

        public long InvalidFieldIndicatorFlag { get; set; }
    }
}
