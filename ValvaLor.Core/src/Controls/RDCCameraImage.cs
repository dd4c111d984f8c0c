using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// The image on a workflow menu item (the check capture icon on the deposit steps); it turns
    /// round and round while Spin is set, as the item's Loading state sets it.
    /// </summary>
    public class RDCCameraImage : Image
    {
        public static readonly BindableProperty SpinProperty = BindableProperty.Create(
            nameof(Spin), typeof(bool), typeof(RDCCameraImage), false, propertyChanged: OnSpinChanged);

        public bool Spin
        {
            get => (bool)GetValue(SpinProperty);
            set => SetValue(SpinProperty, value);
        }

        private static void OnSpinChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var image = (RDCCameraImage)bindable;
            if ((bool)newValue)
                image.Animate(nameof(Spin), r => image.Rotation = r, 0, 360, length: 1000, repeat: () => image.Spin);
            else
            {
                image.AbortAnimation(nameof(Spin));
                image.Rotation = 0;
            }
        }
    }
}
