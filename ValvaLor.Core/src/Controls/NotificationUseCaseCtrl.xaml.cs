/*
 * Code-behind for a Xamarin.Forms view that holds a notification use case and a sub-text colour
 * for binding, and takes a text provider from the MvvmCross container.
 */
using ValvaLor.Core.Models.Settings;
using MvvmCross.Localization;
using Xamarin.Forms;
namespace ValvaLor.Core.Controls
{
    public partial class NotificationUseCaseCtrl : ContentView
    {
        private readonly IMvxTextProvider _textProvider;

        /// <summary>
        /// Stored through SetValue rather than a field, so XAML bindings and styles see each
        /// change.
        /// </summary>
        public NotificationUseCaseModel UseCase
        {
            set { SetValue(UseCaseProperty, value); }
            get { return (NotificationUseCaseModel)GetValue(UseCaseProperty); }
        }

        public Color SubTextColor
        {
            set { SetValue(SubTextColorProperty, value); }
            get { return (Color)GetValue(SubTextColorProperty); }
        }

        public NotificationUseCaseCtrl()
        {
            InitializeComponent();
            _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
        }
    }
}
