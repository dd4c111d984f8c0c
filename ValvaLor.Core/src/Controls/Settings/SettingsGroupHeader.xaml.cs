/*
 * A list header cell that shows a group title in upper case and collapses to zero height when the
 * title is null or empty. Each change to the bindable Title property runs TitlePropertyChanged,
 * which sizes the cell and then writes the text into the XAML label named title.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsGroupHeader : ViewCell
    {
        public SettingsGroupHeader()
        {
            InitializeComponent();
        }

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            "Title",
            typeof(string),
            typeof(SettingsGroupHeader),
            "",
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: TitlePropertyChanged);
        public string Title { get; set; }
        static void TitlePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Null and empty input both end up as an empty string, so either one collapses the
            // cell. For example, null gives Height 0 and a blank label.
            var newStringValue = "";

            if (newValue != null)
                newStringValue = newValue.ToString();

            var settingsGroupHeader = (SettingsGroupHeader)bindable;

            if (String.IsNullOrEmpty(newStringValue))
            {
                settingsGroupHeader.Height = 0;
            }

            settingsGroupHeader.title.Text = newStringValue.ToUpper();
        }
    }
}
