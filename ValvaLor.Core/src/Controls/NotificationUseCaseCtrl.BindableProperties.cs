/*
 * Registers two one-way bindable properties on the control so XAML can bind a notification use
 * case model and a secondary text color.
 */
using ValvaLor.Core.Models.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    public partial class NotificationUseCaseCtrl : ContentView
    {
        /// <summary>
        /// Defaults to null until a model is bound.
        /// </summary>
        public static BindableProperty UseCaseProperty = BindableProperty.Create(nameof(UseCase), typeof(NotificationUseCaseModel), typeof(NotificationUseCaseCtrl), null, BindingMode.OneWay);

        /// <summary>
        /// Falls back to black when not set.
        /// </summary>
        public static BindableProperty SubTextColorProperty = BindableProperty.Create(nameof(SubTextColor), typeof(Color), typeof(NotificationUseCaseCtrl), Color.Black, BindingMode.OneWay);
    }
}
