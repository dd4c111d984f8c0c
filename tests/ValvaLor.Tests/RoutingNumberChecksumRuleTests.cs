/*
 * Checks the routing number rule: two nine-digit numbers pass, while one with its last digit
 * changed, all zeros, one with a letter and an eight-digit one fail.
 */
using ValvaLor.Core.Validations;
using Xunit;

namespace ValvaLor.Tests
{
    public class RoutingNumberChecksumRuleTests
    {
        [Theory]
        [InlineData("021000021", true)]
        [InlineData("011000015", true)]
        [InlineData("021000022", false)]
        [InlineData("000000000", false)]
        [InlineData("02100002a", false)]
        [InlineData("02100002", false)]
        public void AcceptsOnlyRoutingNumbersWhoseWeightedSumEndsInZero(string routingNumber, bool valid)
            => Assert.Equal(valid, new RoutingNumberChecksumRule().Check(routingNumber));
    }
}
