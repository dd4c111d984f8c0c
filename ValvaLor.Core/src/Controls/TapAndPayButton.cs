using System.Windows.Input;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// The Google Pay "add to wallet" button: the platform renderer draws the native button and runs
    /// Command when it is tapped.
    /// </summary>
    public class TapAndPayButton : View
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(TapAndPayButton));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }
    }
}
