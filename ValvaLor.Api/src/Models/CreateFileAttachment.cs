/*
 * File name, type and data for an attachment, all held as strings.
 */
namespace ValvaLor.Api.Models
{
    public class CreateFileAttachment
    {
        public string FileName { get; set; }

        public string FileType { get; set; }

        public string Data { get; set; }
    }
}
