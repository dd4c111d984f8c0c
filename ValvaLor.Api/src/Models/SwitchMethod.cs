/*
 * Lookup entry with an id and a name. LastUpdate stays a string rather than a date.
 */
namespace ValvaLor.Api.Models
{
    public class SwitchMethod
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string LastUpdate { get; set; }
    }
}
