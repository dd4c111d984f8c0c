/*
 * Declares a camera service that captures the front and back of a check and reports whether the
 * camera is in use.
 */
using ValvaLor.Core.Interfaces.Models;
using System.Threading.Tasks;

namespace ValvaLor.Interfaces.Services
{
    public interface ICheckCameraService
    {
        Task<ICaptureImageResult> ShowFrontCheckScreen();
        Task<ICaptureImageResult> ShowBackCheckScreen();
        bool IsCameraInUse { get; set; }
    }
}
