/*
 * Picks the row template for payment activity groups. Groups dated today, at any time of day, use
 * TodayTemplate; any other date uses PastDateTemplate; any item that is not a group gets no
 * template.
 */
using System;
using ValvaLor.Core.Models;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class PaymentActivityTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TodayTemplate { get; set; }
        public DataTemplate PastDateTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is FriendTransfersGroup friendTransfersGroup)
            {
                return friendTransfersGroup.Date.Date == DateTime.Today.Date ? TodayTemplate : PastDateTemplate;
            }

            return null;
        }
    }
}
