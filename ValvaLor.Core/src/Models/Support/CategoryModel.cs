/*
 * Holds a string id, a display name and a parent id, none of them validated.
 */
namespace ValvaLor.Core.Models.Support
{
    public class CategoryModel
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public string ParentId { get; set; }
    }
}
