/*
 * Declares callbacks for when a map animation ends and for map move and camera requests.
 */
namespace Xamarin.Forms.GoogleMaps.Internals
{
    public interface IAnimationCallback
    {
        void OnFinished();

        void OnCanceled();
    }

    public interface IMapRequestDelegate
    {
        void OnMoveToRegionRequest(MoveToRegionMessage m);
        void OnMoveCameraRequest(CameraUpdateMessage m);
    }

}
