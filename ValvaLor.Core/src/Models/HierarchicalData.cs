/*
 * A named node that points to its parent by ParentId and carries a DisplayOrder.
 */
namespace ValvaLor.Core.Models
{
    public class HierarchicalData
    {
        public string ParentId { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public int DisplayOrder { get; set; }
    }
}
