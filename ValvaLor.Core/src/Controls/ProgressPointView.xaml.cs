/*
 * Turns a step count and a reached-step count into a list of marker records for a progress
 * indicator, published through Points. Only a change to ActivePoints rebuilds the list, reading
 * TotalPoints at that moment, so TotalPoints must be set first; changing TotalPoints alone leaves
 * Points unchanged.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgressPointView : ContentView
    {
        public static readonly BindableProperty TotalPointsProperty = BindableProperty.Create(nameof(TotalPoints), typeof(int), typeof(ProgressPointView), 0, BindingMode.TwoWay);

        /// <summary>
        /// The -1 default means a first assignment of 0 still counts as a change and builds the
        /// list. Example: TotalPoints 4 and ActivePoints 2 give Active true,true,false,false and
        /// LineActive true,false,false,false, so only the link between two active markers is lit.
        /// </summary>
        public static readonly BindableProperty ActivePointsProperty = BindableProperty.Create(nameof(ActivePoints), typeof(int), typeof(ProgressPointView), -1, BindingMode.TwoWay, null, (b, o, n) =>
        {
            var control = (ProgressPointView)b;
            var colletion = new List<Marker>();
            var active = (int)n;

            if (control.TotalPoints > 0)
            {
                for (int i = 0; i < control.TotalPoints; i++)
                {
                    colletion.Add(new Marker { Active = i < active, LineActive = i < active - 1 });
                }
            }

            // Skipped when TotalPoints is zero or negative, which leaves Points as an empty list.
            if (colletion.Count > 0) colletion[colletion.Count - 1].IsLast = true;

            // A fresh list is assigned on every rebuild instead of the old one being edited in
            // place.
            control.Points = colletion;
        });

        public static readonly BindableProperty PointsProperty = BindableProperty.Create(nameof(Points), typeof(List<Marker>), typeof(ProgressPointView), null, BindingMode.TwoWay);

        public static readonly BindableProperty ActiveColorProperty = BindableProperty.Create(nameof(ActiveColor), typeof(SolidColorBrush), typeof(ProgressPointView), null, BindingMode.TwoWay);

        public static readonly BindableProperty InactiveColorProperty = BindableProperty.Create(nameof(InactiveColor), typeof(SolidColorBrush), typeof(ProgressPointView), null, BindingMode.TwoWay);

        public ProgressPointView()
        {
            InitializeComponent();
        }

        public int TotalPoints
        {
            get => (int)GetValue(TotalPointsProperty);
            set => SetValue(TotalPointsProperty, value);
        }

        public int ActivePoints
        {
            get => (int)GetValue(ActivePointsProperty);
            set => SetValue(ActivePointsProperty, value);
        }

        public List<Marker> Points
        {
            get => (List<Marker>)GetValue(PointsProperty);
            set => SetValue(PointsProperty, value);
        }

        public SolidColorBrush ActiveColor
        {
            get => (SolidColorBrush)GetValue(ActiveColorProperty);
            set => SetValue(ActiveColorProperty, value);
        }

        public SolidColorBrush InactiveColor
        {
            get => (SolidColorBrush)GetValue(InactiveColorProperty);
            set => SetValue(InactiveColorProperty, value);
        }

        /// <summary>
        /// One per step: Active marks a reached step, LineActive a lit link after it, and IsLast
        /// the final step.
        /// </summary>
        public class Marker
        {
            public bool Active { get; set; }
            public bool LineActive { get; set; }
            public bool IsLast { get; set; }
        }
    }
}
