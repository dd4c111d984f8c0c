/*
 * Picks the received template for a received friend request or a group of received requests, and
 * the sent template for every other item, including null.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Money;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class RequestsTemplateSelector : DataTemplateSelector
    {
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {            
            if (item as FriendRequest is { FriendRequestType: FriendRequestType.Received } || 
                (item as FriendRequestGroup) is { ConnectionType: FriendRequestType.Received })
                return ReceivedTemplate;

            return SentTemplate;
        }

        public DataTemplate ReceivedTemplate { get; set; }

        public DataTemplate SentTemplate { get; set; }
    }
}
