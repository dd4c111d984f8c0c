/*
 * Lets the user pick a device contact and turns it into a DisplayFriend with cleaned phone
 * numbers. Before picking, it checks the contacts-read permission and requests it if needed. It
 * also opens the platform SMS composer. PickContactAsync returns a pair: a null friend with
 * cancelled true when permission is refused or the picker is dismissed, and a filled friend with
 * cancelled false otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Localization;
using Xamarin.Essentials;

namespace ValvaLor.Core.Services
{
    public class ContactService : IContactService
    {
        /// <summary>
        /// Used with Regex.Replace to strip runs of non-digit characters from picked phone numbers.
        /// </summary>
        private const string Pattern = @"(^+1|[^\d]+)";
        private readonly IPermissions _permissions;
        private readonly IDialogs _dialogs;
        private readonly IMvxTextProvider _textProvider;

        public ContactService(IPermissions permissions, IDialogs dialogs, IMvxTextProvider textProvider)
        {
            _permissions = permissions;
            _dialogs = dialogs;
            _textProvider = textProvider;
        }

        public async Task<(DisplayFriend contact, bool cancelled)> PickContactAsync()
        {
            DisplayFriend friend = null;
            bool cancelled = false;
            var status = await _permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.ContactsRead>();
            if (status != PermissionStatus.Granted)
            {
                // The rationale alert appears only when the platform says one is due; the
                // permission request follows either way.
                if (_permissions.ShouldShowRationale<Xamarin.Essentials.Permissions.ContactsRead>())
                {
                    await _dialogs.AlertAsync(_textProvider.GetText(nameof(ContactService), "PermissionRequest"));
                }
                status = await _permissions.RequestAsync<Xamarin.Essentials.Permissions.ContactsRead>();
            }

            if (status == PermissionStatus.Granted)
            {
                var contact = await Xamarin.Essentials.Contacts.PickContactAsync();
                // A null contact means the picker was dismissed.
                cancelled = contact == null;
                if (!cancelled)
                {
                    friend = new DisplayFriend
                    {
                        Name = contact.DisplayName,
                        PhoneNumbers = contact.Phones?
                            .Select(p =>
                            {
                                var number = Regex.Replace(p.PhoneNumber, Pattern, string.Empty);
                                // Results longer than 10 characters keep only their last 10, so a
                                // 12-digit result loses its first two digits.
                                if (number.Length > 10)
                                    number = number.Substring(number.Length - 10);
                                return number;
                            })
                            .ToList()
                    };
                }
            }
            else
            {
                // Refused permission is reported the same way as a dismissed picker.
                cancelled = true;
            }
            return (friend, cancelled);
        }

        public async Task SendSms(string body, List<string> phoneNumbers)
        {
            try
            {
                await Xamarin.Essentials.Sms.ComposeAsync(new SmsMessage
                {
                    Body = body,
                    Recipients = phoneNumbers
                });
            }
            catch (FeatureNotSupportedException)
            {
                //skip
            }
        }
    }
}
