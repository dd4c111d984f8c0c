/*
 * A Xamarin.Forms cell for a signup security question. Its ViewModel property replaces the cell's
 * BindingContext, so the bindings loaded by InitializeComponent resolve against whatever object is
 * assigned.
 */
using MvvmCross;
using MvvmCross.Localization;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls.Signup
{
    public partial class SecurityQuestionDetailCell : NoSelectionViewCell
    {
        /// <summary>
        /// Resolved once, in the constructor, from the MvvmCross IoC container.
        /// </summary>
        readonly IMvxTextProvider _textProvider;
        /// <summary>
        /// Defaults to an empty string, and its change callback does nothing.
        /// </summary>
        public static readonly BindableProperty AnswerLabelHeaderProperty =
            BindableProperty.Create(propertyName: nameof(AnswerLabelHeader), returnType: typeof(string), typeof(SecurityQuestionDetailCell), defaultValue: "", BindingMode.OneWay, propertyChanged: AnswerLabelHeaderPropertyChanged);

        public string AnswerLabelHeader
        {
            get { return (string)GetValue(AnswerLabelHeaderProperty); }
            set { SetValue(AnswerLabelHeaderProperty, value); }
        }

        static void AnswerLabelHeaderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
        }

        /// <summary>
        /// Defaults to true, so a new cell counts as selected until a binding changes it.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(propertyName: nameof(IsSelected), returnType: typeof(bool), typeof(SecurityQuestionDetailCell), defaultValue: true, BindingMode.OneWay, propertyChanged: IsSelectedPropertyChanged);

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
        }

        public SecurityQuestionDetailCell() : base()
        {
            _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
            InitializeComponent();
        }

        /// <summary>
        /// Registered under the name ViewModel with no CLR wrapper property, so it can only be set
        /// by a binding or SetValue.
        /// </summary>
        public static readonly BindableProperty ViewModelProperty =
            BindableProperty.Create(propertyName: "ViewModel", returnType: typeof(object), typeof(SecurityQuestionDetailCell), null, BindingMode.OneWay, propertyChanged: ViewModelPropertyChanged);

        static void ViewModelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var controller = (SecurityQuestionDetailCell)bindable;
            // A null value clears the cell's BindingContext.
            controller.BindingContext = newValue;
        }
    }
}
