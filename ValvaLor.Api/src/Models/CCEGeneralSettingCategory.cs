/*
 * A named category with caption, order value and one push/email setting object.
 */
namespace ValvaLor.Api.Models
{
    public class CCEGeneralSettingCategory
    {
        public int CategoryId { get; set; }

        public string DisplayName { get; set; }

        public string SubCaption { get; set; }

        public long Order { get; set; }

        /// <summary>
        /// Starts null until assigned.
        /// </summary>
        public CCEGeneralSetting Settings { get; set; }
    }
}
