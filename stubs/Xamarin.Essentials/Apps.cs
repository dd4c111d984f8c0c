// Stand-in for Xamarin.Essentials' Contacts, Sms, FilePicker and Clipboard on Android: each starts
// the outside app through an Intent the host plays, and reads its answer as Android hands it back
// (a picked contact as extras display_name and number, a picked file as its Uri or path).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.Essentials
{
    public class ContactPhone
    {
        public ContactPhone(string phoneNumber) => PhoneNumber = phoneNumber;

        public string PhoneNumber { get; }
    }

    public class Contact
    {
        public string DisplayName { get; set; }

        public List<ContactPhone> Phones { get; set; } = new List<ContactPhone>();
    }

    public static class Contacts
    {
        /// <summary>Null when the user backs out of the picker.</summary>
        public static async Task<Contact> PickContactAsync()
        {
            var intent = new Intent(Intent.ActionPick, global::Android.Net.Uri.Parse("content://com.android.contacts/data/phones"));
            intent.PutExtra(Intent.ExtraTitle, "Pick a contact: answer display_name=<name> and number=<phone number>");
            var (result, data) = await Platform.StartForResultAsync(intent);
            if (result != Result.Ok || data == null)
                return null;
            var contact = new Contact { DisplayName = data.GetStringExtra("display_name") };
            var numbers = data.GetStringExtra("number");
            if (!string.IsNullOrWhiteSpace(numbers))
                contact.Phones.AddRange(numbers.Split(',', ';').Select(n => new ContactPhone(n.Trim())));
            return contact;
        }
    }

    public class SmsMessage
    {
        public string Body { get; set; }

        public List<string> Recipients { get; set; } = new List<string>();
    }

    public static class Sms
    {
        public static Task ComposeAsync(SmsMessage message)
        {
            var recipients = string.Join(";", message?.Recipients ?? new List<string>());
            var intent = new Intent(Intent.ActionSendto, global::Android.Net.Uri.Parse("smsto:" + recipients));
            if (!string.IsNullOrEmpty(message?.Body))
                intent.PutExtra("sms_body", message.Body);
            Platform.BeginInvokeOnMainThread(() => (Platform.CurrentActivity ?? Application.Context).StartActivity(intent));
            return Task.CompletedTask;
        }
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);
        }

        public string FullPath { get; }

        public string FileName { get; }

        /// <summary>
        /// Opens FullPath as a local file in this stub, unlike Xamarin.Essentials, which also opens
        /// picked content URIs.
        /// </summary>
        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }

    public static class FilePicker
    {
        /// <summary>Null when the user backs out of the picker.</summary>
        public static async Task<FileResult> PickAsync()
        {
            var intent = new Intent(Intent.ActionGetContent);
            intent.SetType("*/*");
            intent.AddCategory(Intent.CategoryOpenable);
            var (result, data) = await Platform.StartForResultAsync(intent);
            if (result != Result.Ok || data?.Data == null)
                return null;
            var uri = data.Data;
            // For a content URI, this stub takes the URI string as a path, so File.Exists fails
            // and the method throws. Xamarin.Essentials returns a readable result for such picks.
            var path = uri.Scheme == "file" || string.IsNullOrEmpty(uri.Scheme) ? uri.Path : data.DataString;
            return File.Exists(path) ? new FileResult(path) : throw new FileNotFoundException("The picked file cannot be read.", path);
        }
    }

    public static class Clipboard
    {
        static string _text;

        /// <summary>
        /// This stub only keeps the text in a static field, unlike Xamarin.Essentials, which writes
        /// it to the system clipboard.
        /// </summary>
        public static Task SetTextAsync(string text)
        {
            _text = text;
            return Task.CompletedTask;
        }
    }
}
