// Stand-in for the PopupManager of Xamarin.Forms.Platform.Android: subscribes to Forms' alert, action sheet,
// prompt and busy messages as the Android platform does, and keeps them for the host's screen, which shows
// them and sets their result from the user's input.
using System;
using System.Collections.Generic;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public static class PopupManager
    {
        static readonly List<object> pending = new List<object>();
        static readonly HashSet<Page> busy = new HashSet<Page>();
        static object subscriber;

        // Open dialogs, oldest first: AlertArguments, ActionSheetArguments or PromptArguments.
        public static IReadOnlyList<object> Pending { get { lock (pending) return pending.ToArray(); } }
        public static bool IsBusy { get { lock (busy) return busy.Count > 0; } }
        public static event Action Changed;

        public static void Subscribe(global::Android.App.Activity context)
        {
            if (subscriber != null) return;
            subscriber = context;
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (sender, args) => Open(args));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName, (sender, args) => Open(args));
            MessagingCenter.Subscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName, (sender, args) => Open(args));
            MessagingCenter.Subscribe<Page, bool>(subscriber, Page.BusySetSignalName, (sender, enabled) =>
            {
                lock (busy) { if (enabled) busy.Add(sender); else busy.Remove(sender); }
                Changed?.Invoke();
            });
        }

        public static void Unsubscribe(global::Android.App.Activity context)
        {
            if (subscriber != context) return;
            MessagingCenter.Unsubscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName);
            MessagingCenter.Unsubscribe<Page, bool>(subscriber, Page.BusySetSignalName);
            subscriber = null;
        }

        static void Open(object args)
        {
            lock (pending) pending.Add(args);
            Changed?.Invoke();
        }

        // The dialog is dismissed with the user's answer: a bool for an alert, the button text for an action
        // sheet, the text (or null on cancel) for a prompt.
        public static void Close(object args, object result)
        {
            lock (pending) pending.Remove(args);
            switch (args)
            {
                case AlertArguments a: a.SetResult(result is bool b && b); break;
                case ActionSheetArguments s: s.SetResult(result as string); break;
                case PromptArguments p: p.SetResult(result as string); break;
            }
            Changed?.Invoke();
        }
    }
}
