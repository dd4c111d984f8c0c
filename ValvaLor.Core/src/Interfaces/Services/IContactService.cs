/*
 * Picks a contact asynchronously, returning the friend with a cancelled flag, and sends one SMS
 * body to a list of numbers.
 */
using ValvaLor.Core.ViewModels.Money.Money2Money;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IContactService
    {
        Task<(DisplayFriend contact, bool cancelled)> PickContactAsync();
        Task SendSms(string body, List<string> phoneNumbers);
    }
}
