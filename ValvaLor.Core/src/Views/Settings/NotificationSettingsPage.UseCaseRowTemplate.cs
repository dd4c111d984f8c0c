/*
 * Builds the row template for a notification list: each row is a cell holding a flat shadow frame
 * around a use-case control bound to that row's item, with the frame registered by name.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    public partial class NotificationSettingsPage : MvxContentPage<NotificationSettingsViewModel>
    {
        private DataTemplate CreateNotificationUseCaseTemplate()
        {
            // The lambda runs for each realized row, so every row gets its own control instances.
            return new DataTemplate(() =>
            {
                var useCaseCtrl = new NotificationUseCaseCtrl
                {
                    SubTextColor = (Color)FindResource("Black")
                };
                // Binding "." passes the row's entire binding context, the list item itself, as
                // the use case.
                useCaseCtrl.SetBinding(NotificationUseCaseCtrl.UseCaseProperty, new Binding("."));

                var shadowFrame = new ShadowFrame
                {
                    StyleId = "shadowFrame",
                    Padding = new Thickness(0d),
                    CornerRadius = 0f,
                    Content = useCaseCtrl
                };

                var cell = new ViewCell
                {
                    View = shadowFrame
                };

                // A per-cell name scope keeps the "shadowFrame" name unique to each row, letting
                // name lookups on a cell find that row's frame.
                var nameScope = new NameScope();
                NameScope.SetNameScope(cell, nameScope);
                ((INameScope)nameScope).RegisterName("shadowFrame", shadowFrame);

                return cell;
            });
        }
    }
}
