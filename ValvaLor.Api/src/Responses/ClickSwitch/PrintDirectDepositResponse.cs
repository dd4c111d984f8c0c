/*
 * Carries printed direct deposit output as a raw byte array.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses.ClickSwitch
{
    public class PrintDirectDepositResponse : ResponseBase
    {
        public byte[] Data { get; set; }
    }
}
