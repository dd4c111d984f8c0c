/*
 * Holds three startup flags: CheckContent defaults to true and the other two to false.
 */
namespace ValvaLor.Core.Models
{
    public class WelcomeModel
    {
        public bool CheckContent { get; set; } = true;
        public bool BioLogOutRedirect { get; set; }
        public bool AutoLogin { get; set; }
    }
}
