/*
 * Groups hierarchical data with a title and a flag allowing or blocking category selection.
 */
using System.Collections.Generic;

namespace ValvaLor.Core.Models
{
    public class OverlayPicker
    {
        public List<HierarchicalData> Data { get; set; }   
        public string Title { get; set; }
        public bool EnableCategorySelection { get; set; }
    }
}
