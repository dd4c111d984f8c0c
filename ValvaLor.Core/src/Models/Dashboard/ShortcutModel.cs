/*
 * Plain data holder pairing a shortcut's title and description with an icon string.
 */
namespace ValvaLor.Core.Models.Dashboard
{
    public class ShortcutModel
    {
        public string Title { get; set; }
        
        public string Description { get; set; }
        
        public string Icon { get; set; }
    }
}
