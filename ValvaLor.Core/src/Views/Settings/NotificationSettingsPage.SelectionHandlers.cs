/*
 * Hands selections from the page's account rows and its marketing and general checkboxes to the
 * matching view model methods, awaiting each.
 */
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Settings;
using ValvaLor.Core.ViewModels.Settings;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microsoft.AppCenter.Analytics;
using FFImageLoading;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationSettingsPage : MvvmCross.Forms.Views.MvxContentPage<NotificationSettingsViewModel>
    {      
        /// <summary>
        /// As async void, callers cannot await this handler; control returns to them at the first
        /// unfinished await.
        /// </summary>
        public async void StackLayout_AccountRows(NotificationAccountItem item)
        {
            await ViewModel.AccountNotificationSelected(item);
        }

        public async void StackLayout_MarketingCheckboxes(NotificationUseCaseModel useModel)
        {
            // Marketing and general checkboxes share a model type but go to separate view model
            // methods.
            await ViewModel.MarketingNotificationSelected(useModel);
        }

        public async void StackLayout_GeneralCheckboxes(NotificationUseCaseModel useModel)
        {
            await ViewModel.GeneralNotificationSelected(useModel);
        }
    }
}
