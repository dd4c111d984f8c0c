using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksStatusLabel : ContentView
    {
        /// <summary>
        /// The named frame and label must exist before any property callback writes to them, so
        /// construction must finish first.
        /// </summary>
        public PerksStatusLabel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The declared default is null, yet the return type is double, so reading the property
        /// before any value is set depends on how the binding system handles a null default for a
        /// value type.
        /// </summary>
        public static readonly BindableProperty FrameHeightRequestProperty =
                        BindableProperty.Create(
                defaultBindingMode: BindingMode.OneWay,
                propertyName: nameof(FrameHeightRequest),
                returnType: typeof(double),
                declaringType: typeof(PerksStatusLabel),
                defaultValue: null,
                propertyChanged: FrameHeightRequestPropertyChanged);

        /// <summary>
        /// bindable property for the height of the status label frame
        /// defaults to 0
        /// </summary>
        public double FrameHeightRequest
        {
            get
            {
                return (double)GetValue(FrameHeightRequestProperty);
            }
            set
            {
                SetValue(FrameHeightRequestProperty, value);
            }
        }

        /// <summary>
        /// property changed callback for FrameHeightProperty
        /// </summary>
        /// <param name="bindable">calling object</param>
        /// <param name="oldValue">old value</param>
        /// <param name="newValue">new value</param>
        private static void FrameHeightRequestPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The default value is null, so the first callback may carry no height; the frame
            // keeps its own sizing until a real height arrives.
            if (newValue == null)
                return;

            // The cast assumes the callback is only registered on this class.
            PerksStatusLabel statusLabel = (PerksStatusLabel)bindable;
            // this is the height request that corresponds to the height of the
            // label text + labelframe padding, we use this to make a circle frame
            statusLabel.statusFrame.HeightRequest = (double)newValue;
            // since we don't know the height of the label we can use the embedded
            // frame height request as the embed height and use half that value as
            // the corner radius for the frame, thus making our frame resemble a pill
            statusLabel.statusFrame.CornerRadius = (float)((double)newValue / 2);
        }

        /// <summary>
        /// Gray is the colour used until a status colour is bound.
        /// </summary>
        public static readonly BindableProperty StatusColorProperty =
            BindableProperty.Create(
                defaultBindingMode: BindingMode.OneWay,
                propertyName: nameof(StatusColor),
                returnType: typeof(Color),
                declaringType: typeof(PerksStatusLabel),
                defaultValue: Color.Gray,
                propertyChanged: StatusColorPropertyChanged);

        /// <summary>
        /// bindable property for the frame border color and label text color
        /// </summary>
        public Color StatusColor
        {
            get
            {
                return (Color)GetValue(StatusColorProperty);
            }
            set
            {
                SetValue(StatusColorProperty, value);
            }
        }

        /// <summary>
        /// property changed callback for the StatusColorProperty
        /// </summary>
        /// <param name="bindable">calling object</param>
        /// <param name="oldValue">old value</param>
        /// <param name="newValue">new value</param>
        private static void StatusColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The pattern match guards the casts below; a callback on any other bindable object
            // does nothing.
            if (bindable is not PerksStatusLabel statusLabel)
                return;

            // The colour change can land after the native views are disposed, as when a page is
            // torn down while bindings still update; that exception is swallowed so the change is
            // dropped rather than crashing.
            try
            {
                // Border and text share one colour so the badge reads as a single outlined pill.
                statusLabel.statusFrame.BorderColor = (Color)newValue;
                statusLabel.statusLabel.TextColor = (Color)newValue;
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// bindable property for the status text property value
        /// </summary>
        public static BindableProperty StatusTextProperty =
            BindableProperty.Create(
                defaultBindingMode: BindingMode.OneWay,
                propertyName: nameof(StatusText),
                returnType: typeof(string),
                declaringType: typeof(PerksStatusLabel),
                defaultValue: null,
                propertyChanged: (BindableObject b, object o, object n) =>
                {
                    ((PerksStatusLabel)b).statusLabel.Text = (string)n;
                });

        public string StatusText
        {
            get
            {
                return (string)GetValue(StatusTextProperty);
            }
            set
            {
                SetValue(StatusTextProperty, value);
            }
        }
    }
}
