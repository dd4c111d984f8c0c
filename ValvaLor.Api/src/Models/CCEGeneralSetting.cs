/*
 * Push and email on/off switches for the setting with this id.
 */
namespace ValvaLor.Api.Models
{
    public class CCEGeneralSetting
    {
        public long Id { get; set; }

        public bool PushEnabled { get; set; }

        public bool EmailEnabled { get; set; }
    }
}
