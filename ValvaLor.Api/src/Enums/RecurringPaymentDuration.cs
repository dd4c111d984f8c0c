/*
 * How a recurring payment ends: never, at an end date, or after a count. Perpetual is the 0
 * default.
 */
namespace ValvaLor.Api.Enums
{
    public enum RecurringPaymentDuration
    {
        Perpetual = 0,
        UntilEndDate = 1,
        NumberOfInstances = 2
    }
}
