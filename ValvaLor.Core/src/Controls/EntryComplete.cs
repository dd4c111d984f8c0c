/*
 * An Entry that runs a bound command when the user completes an edit, but only if the text differs
 * from what it was at the previous completion. The text at each completion is saved in a private
 * field and compared the next time. It also exposes bindable properties for a return key type and
 * previous and next elements, plus a plain chevrons flag, all of which this class only stores.
 */
using System.Windows.Input;
using ValvaLor.Core.Helpers;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class EntryComplete : Entry
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EntryComplete));

        /// <summary>
        /// Defaults to ReturnKeyTypes.Default, while the other bindable properties default to null.
        /// </summary>
        public static readonly BindableProperty CustomReturnTypeProperty =
            BindableProperty.Create(nameof(CustomReturnType), typeof(ReturnKeyTypes),
                typeof(EntryComplete), ReturnKeyTypes.Default);

        public static readonly BindableProperty PreviousElementProperty =
            BindableProperty.Create(nameof(PreviousElement), typeof(VisualElement), typeof(EntryComplete));

        public static readonly BindableProperty NextElementProperty =
            BindableProperty.Create(nameof(NextElement), typeof(VisualElement), typeof(EntryComplete));

        /// <summary>
        /// Starts empty, so the first completion with any non-empty text runs the command.
        /// </summary>
        private string _currentText = string.Empty;

        public EntryComplete()
        {
            this.Completed += (s, e) =>
            {
                // For example, completing "abc" runs the command and saves it; completing "abc"
                // again skips it.
                if (_currentText != this.Text)
                    Command?.Execute(null);

                _currentText = this.Text;
              
            };
        }

        /// <summary>
        /// Unlike the other properties it has no BindableProperty, so it only holds values that are
        /// set directly.
        /// </summary>
        public bool EnableChevrons {get; set; }

        public VisualElement PreviousElement
        {
            get => (VisualElement)GetValue(PreviousElementProperty);
            set => SetValue(PreviousElementProperty, value);
        }

        public VisualElement NextElement
        {
            get => (VisualElement)GetValue(NextElementProperty);
            set => SetValue(NextElementProperty, value);
        }

        public ReturnKeyTypes CustomReturnType
        {
            get => (ReturnKeyTypes)GetValue(CustomReturnTypeProperty);
            set => SetValue(CustomReturnTypeProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }
    }
}
