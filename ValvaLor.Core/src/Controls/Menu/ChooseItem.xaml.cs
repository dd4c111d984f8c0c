using MvvmCross.Forms.Bindings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls.Menu
{
    public partial class ChooseItem : DisplayItem
    {
        /// <summary>
        /// Line breaking for the value label. It defaults to WordWrap, so long chosen values wrap
        /// unless a page sets another mode.
        /// </summary>
        public static readonly BindableProperty ValueLineBreakModeProperty = BindableProperty.Create(
            "ValueLineBreakMode",
            typeof(LineBreakMode),
            typeof(ChooseItem),
            LineBreakMode.WordWrap,
            BindingMode.OneWay
        );

        public LineBreakMode ValueLineBreakMode
        {
            get => (LineBreakMode)GetValue(ValueLineBreakModeProperty);
            set => SetValue(ValueLineBreakModeProperty, value);
        }

        public ChooseItem() => InitializeComponent();
    }
}
