/*
 * Supplies the fixed scheme strings "Bearer" and "Device" for IApiParams.
 */
using ValvaLor.Api.Interfaces.Configuration;

namespace ValvaLor.Core.Models
{
    public class ApiParams : IApiParams
    {
        public string Bearer => "Bearer";

        public string Device => "Device";
    }
}
