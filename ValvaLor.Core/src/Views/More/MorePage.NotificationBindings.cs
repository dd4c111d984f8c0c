/*
 * Binds three page properties, for notification count, notification flag and name, to same-named
 * paths on the page's binding context as soon as the page is constructed.
 */
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.More;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.More
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MorePage : MvxContentPage<MoreViewModel>
    {
        public MorePage()
        {
            this.InjectNotification();
        }

        /// <summary>
        /// Paths use no Source, so they resolve against whatever BindingContext the page holds,
        /// which must expose members named as on MoreModel.
        /// </summary>
        private void InjectNotification()
        {
            this.SetBinding(NotificationCountProperty, new Binding(nameof(MoreModel.NotificationCount)));
            this.SetBinding(HasNotificationProperty, new Binding(nameof(MoreModel.HasNotification)));
            this.SetBinding(NameProperty, new Binding(nameof(MoreModel.Name)));
        }
    }
}
