/*
 * A single account invite returned as a response. It inherits the AccountInviteItem fields, and
 * because that model is already its one base class, it declares the status members itself.
 */
using System.Net;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class AccountInviteResponse : AccountInviteItem, IResponseBase
    {
        public int Code { get; set; }
        public string Message { get; set; }

        public System.Net.HttpStatusCode StatusCode { get; set; }

        public System.Collections.Generic.Dictionary<string, object> Params { get; set; }

        public System.Exception HandledException { get; set; }
    }
}
