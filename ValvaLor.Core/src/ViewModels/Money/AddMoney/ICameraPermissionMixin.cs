namespace ValvaLor.Core.ViewModels.Money.AddMoney
{
    /// <summary>
    /// Marks a view model that asks for camera permission through CameraPermissionMixin.
    /// </summary>
    public interface ICameraPermissionMixin
    {
    }
}
