namespace ValvaLor.Api.Models
{
    /// <summary>
    /// One named application setting of the person; Value is text, booleans included.
    /// </summary>
    public class PersonApplicationSetting
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Value { get; set; }
    }
}
