/*
 * Describes one entry of the Documents list that Config reads from its JSON file.
 */
namespace ValvaLor
{
    public class Document
    {
        public int Id { get; set; }
        public int GroupId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }

        public bool ExternalWebLink { get; set; }
    }
}
