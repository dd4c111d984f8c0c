/*
 * A downloaded attachment returned as a response. It inherits the DownloadAttachment fields, and
 * because that model is already its one base class, it declares the status members itself.
 */
using System.Net;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class DownloadAttachmentByIdResponse : DownloadAttachment, IResponseBase
    {
        public int Code { get; set; }
        public string Message { get; set; }

        public System.Net.HttpStatusCode StatusCode { get; set; }

        public System.Collections.Generic.Dictionary<string, object> Params { get; set; }

        public System.Exception HandledException { get; set; }
    }
}
