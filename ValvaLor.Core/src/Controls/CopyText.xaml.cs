/*
 * A Xamarin.Forms view that copies its CopiableText to the system clipboard when CopyCommand runs.
 * After a copy it passes CopyPerformedData to the bound CopyPerformed callback. It also sets
 * ShowToast whenever a toast message is present. All inputs arrive through bindable properties.
 */
using MvvmCross.Commands;
using System;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Threading.Tasks;

namespace ValvaLor.Core.Controls
{
    public partial class CopyText : ContentView
    {
        public CopyText()
        {
            InitializeComponent();
            // This matches the property's empty default, so the toast step in CopyCommand is
            // skipped until a binding supplies text.
            ToastText = string.Empty;
        }
        #region BindableProperty declarations        
        /// <summary>
        /// CopyCommand only ever sets this to true and never back to false.
        /// </summary>
        public static readonly BindableProperty ShowToastProperty = BindableProperty.Create(nameof(ShowToast), typeof(bool), typeof(CopyText), false, BindingMode.OneWay);
        public bool ShowToast
        {
            get { return (bool)GetValue(ShowToastProperty); }
            set { SetValue(ShowToastProperty, value); }
        }
        public static readonly BindableProperty ToastTextProperty = BindableProperty.Create(nameof(ToastText), typeof(string), typeof(CopyText), "",BindingMode.OneWay);
        public string ToastText
        {
            get { return (string)GetValue(ToastTextProperty); }
            set { SetValue(ToastTextProperty, value); }
        }

        public static readonly BindableProperty CopiableTextProperty =
            BindableProperty.Create(nameof(CopiableText), typeof(string), typeof(CopyText), "", BindingMode.OneWay);
        public string CopiableText
        {
            get => (string)GetValue(CopiableTextProperty);
            set => SetValue(CopiableTextProperty, value);
        }
        public static readonly BindableProperty CopyPerformedDataProperty =
            BindableProperty.Create(nameof(CopyPerformedData), typeof(string), typeof(CopyText), "",BindingMode.OneWay);
        public string CopyPerformedData
        {
            get => (string)GetValue(CopyPerformedDataProperty);
            set => SetValue(CopyPerformedDataProperty, value);
        }
        /// <summary>
        /// This callback receives CopyPerformedData after each clipboard write; the command does
        /// not await the Task it returns.
        /// </summary>
        public static BindableProperty CopyPerformedProperty = BindableProperty.Create(nameof(CopyPerformed), typeof(Func<string,Task>), typeof(CopyText), null);
        public Func<string, Task> CopyPerformed
        {
            get => (Func<string, Task>)GetValue(CopyPerformedProperty);
            set => SetValue(CopyPerformedProperty, value);
        }
        #endregion

        /// <summary>
        /// The command is built on first access and cached, so all callers share one instance.
        /// </summary>
        private IMvxAsyncCommand _copyCommand;
        public IMvxAsyncCommand CopyCommand
            => _copyCommand
               ?? (_copyCommand = new MvxAsyncCommand(async () =>
               {
                   // Null or empty text skips both the clipboard write and the callback, but not
                   // the toast step below.
                   if (!string.IsNullOrEmpty(CopiableText))
                   {
                       await Clipboard.SetTextAsync(CopiableText);
                       // A null CopyPerformedData is passed on as an empty string.
                       CopyPerformed?.Invoke(CopyPerformedData ?? "");
                   }
                   // This runs regardless of the copy, so with CopiableText empty and ToastText
                   // set, ShowToast still becomes true.
                   if (!string.IsNullOrEmpty(ToastText))
                   {
                       if (!ShowToast)
                       {
                           ShowToast = true;
                       }
                   }
               }));

    }
}
