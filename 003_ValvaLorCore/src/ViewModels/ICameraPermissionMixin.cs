namespace ValvaLor.Core.ViewModels.Money.AddMoney
{
    /// <summary>
    /// Marker interface only: CameraPermissionMixin (ViewModels/Money/AddMoney) adds the camera permission checks to the view models that carry it.
    /// </summary>
    public interface ICameraPermissionMixin
    {
    }
}
