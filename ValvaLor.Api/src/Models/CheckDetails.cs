/*
 * Holds a check number, which may be null.
 */
namespace ValvaLor.Api.Models
{
    public class CheckDetails
    {
        public long? Number { get; set; }
    }
}
