/*
 * Declares reads of the switching guide type, its content URL and a pair of display flags, with
 * auto display also settable directly.
 */
using ValvaLor.Api.Responses;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface ISwitchingGuideModel : IBaseModel
    {
        bool AllowAutoDisplay { get; set; }
        Task<SwitchingGuideTypeResponse> GetSwitchingGuideType();
        Task<string> GetContentUrl();
        Task<(bool AllowAutoDisplay, bool AllowManualDisplay)> GetSwitchingGuideDisplayParams();
    }
}
