using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms.GoogleMaps;

namespace ValvaLor.Core.Interfaces.Services
{
    /// <summary>
    /// Turns an address into map positions.
    /// </summary>
    public interface IGeocoder
    {
        Task<IEnumerable<Position>> GetPositionsForAddressAsync(string address);
    }
}
