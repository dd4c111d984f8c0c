/*
 * Presents one settings-menu row whose bindable properties push their values into the named
 * elements loaded by InitializeComponent. Title and Subtitle go into their labels. Command decides
 * whether the row is tappable: each change rebuilds the single tap recognizer on shadowFrame and
 * toggles the chevron. CommandParameter can be set before or after Command, because whichever is
 * set second carries the parameter into the recognizer.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls.Settings
{
    public partial class NavigationMenuCell : NoSelectionViewCell
    {
        /// <summary>
        /// The change callback fires only when the value differs, so the default empty string
        /// leaves the label's XAML text untouched.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(NavigationMenuCell), string.Empty, BindingMode.TwoWay, null, TitlePropertyChanged);

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        static void TitlePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var cell = (NavigationMenuCell)bindable;
            // A null value becomes null label text rather than an exception.
            cell.title.Text = newValue?.ToString();
        }

        public static readonly BindableProperty SubtitleProperty = BindableProperty.Create(nameof(Subtitle), typeof(string), typeof(NavigationMenuCell), string.Empty, BindingMode.TwoWay, null, SubtitlePropertyChanged);

        public string Subtitle
        {
            get { return (string)GetValue(SubtitleProperty); }
            set { SetValue(SubtitleProperty, value); }
        }

        public static readonly BindableProperty IsAccountNameSubtitleProperty = BindableProperty.Create(nameof(IsAccountNameSubtitle), typeof(bool), typeof(NavigationMenuCell), default(bool), BindingMode.TwoWay);

        public bool IsAccountNameSubtitle
        {
            get { return (bool)GetValue(IsAccountNameSubtitleProperty); }
            set { SetValue(IsAccountNameSubtitleProperty, value); }
        }

        static void SubtitlePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var cell = (NavigationMenuCell)bindable;
            cell.subtitle.Text = newValue?.ToString();
        }

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(NavigationMenuCell), null, BindingMode.TwoWay, null, CommandParameterPropertyChanged);

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        static void CommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var cell = (NavigationMenuCell)bindable;

            // With no Command yet there is no recognizer; the parameter stays in the property and
            // CommandPropertyChanged copies it in later.
            if (cell.shadowFrame.GestureRecognizers.Count == 0)
                return;
            
            // Index 0 is the recognizer CommandPropertyChanged adds, and it is the only one
            // because that handler clears the collection first.
            var tapGestureRecognizer = cell.shadowFrame.GestureRecognizers[0] as TapGestureRecognizer;
            tapGestureRecognizer.CommandParameter = newValue;
        }

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(NavigationMenuCell), null, BindingMode.TwoWay, null, CommandPropertyChanged);

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }   

        public NavigationMenuCell()
        {
            InitializeComponent();
        }

        static void CommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var cell = (NavigationMenuCell)bindable;

            // Clearing first keeps repeated Command changes from stacking recognizers, so a tap
            // never runs two commands.
            cell.shadowFrame.GestureRecognizers.Clear();

            if (newValue == null)
            {
                // A null Command leaves the row untappable, and the hidden chevron signals that.
                cell.chevronRight.IsVisible = false;
            }
            else
            {
                // Reads the current CommandParameter so a parameter bound before the command is
                // not lost.
                cell.shadowFrame.GestureRecognizers.Add(new TapGestureRecognizer { Command = (ICommand)newValue, CommandParameter = cell.CommandParameter });
                cell.chevronRight.IsVisible = true;
            }
        }
    }
}
