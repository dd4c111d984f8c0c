/*
 * Draws a row of dot indicators for a paged set of items, one Ellipse per item, and highlights the
 * dot at Position. Setting ItemsCount rebuilds the dots and the Indicator list. Setting Position
 * flips IsSelected on the old and new entries, and each dot's bindings pick up the change through
 * property notifications. With fewer than two items nothing is built, so a control that was never
 * shown stays hidden.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Controls
{

    public partial class PromoIndicator : ContentView
    {
        /// <summary>
        /// A new count rebuilds every dot and moves the selection back to the first one. Setting
        /// the same value again raises no change, so it does not rebuild.
        /// </summary>
        public static BindableProperty ItemsCountProperty =
            BindableProperty.Create(nameof(ItemsCount),
                                    typeof(int),
                                    typeof(PromoIndicator),
                                    propertyChanged: (b, o, n) => {
                                        var self = b as PromoIndicator;
                                        self.BuildIndicators();
                                    });
        /// <summary>
        /// The default of -1 means no position. A change from -1 is skipped by the guard below. For
        /// example, -1 to 3 leaves dot 0 lit from the build, and a later 3 to 4 clears dot 3 and
        /// lights dot 4.
        /// </summary>
        public static readonly BindableProperty PositionProperty =
            BindableProperty.Create(nameof(Position),
                                    typeof(int),
                                    typeof(PromoIndicator),
                                        -1,
                                        BindingMode.OneWay,
                                            null,
                                            propertyChanged: (b, o, n) =>
                                            {
                                                PromoIndicator self = b as PromoIndicator;
                                                int newItem = (int)n;
                                                int oldItem = (int)o;

                                                if (oldItem == -1 || newItem == -1) return;

                                                // The new index must be below ItemsCount, or the list
                                                // lookup throws; an old index past the rebuilt list is
                                                // skipped; with fewer than two items the list
                                                // is empty.
                                                if (oldItem < self.Indicators.Count)
                                                    self.Indicators[oldItem].IsSelected = false;
                                                self.Indicators[newItem].IsSelected = true;
                                            });

        /// <summary>
        /// Only this class can read the list, while subclasses may replace it through the protected
        /// setter.
        /// </summary>
        protected List<Indicator> Indicators { private get; set; }

        /// <summary>
        /// Looked up by name on each access; the as-cast yields null if the child is absent or is
        /// not a StackLayout.
        /// </summary>
        public StackLayout ParentStackLayout => GetTemplateChild("parentStackLayout") as StackLayout;

        public PromoIndicator()
        {
            InitializeComponent();

            // Hidden until BuildIndicators finds at least two items.
            IsVisible = false;
            Indicators = new List<Indicator>();
        }

        public int ItemsCount
        {
            get => (int)GetValue(ItemsCountProperty);
            set => SetValue(ItemsCountProperty, value);
        }

        private void BuildIndicators()
        {
            if (ItemsCount < 2)
                return;

            this.IsVisible = true;

            // Clearing both the views and the list keeps Indicators[i] paired with the i-th
            // ellipse, which Position indexes by.
            ParentStackLayout.Children.Clear();
            Indicators.Clear();

            for (int i = 0; i < ItemsCount; i++)
            {
                var indicator = new Indicator { Index = i };
                // The first dot starts selected, so one dot is lit before Position changes.
                indicator.IsSelected = i == 0;

                // Each ellipse binds to its own Indicator, so a selection change repaints only
                // that dot.
                var indicatorView = new Ellipse { BindingContext = indicator, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
                indicatorView.SetBinding(Ellipse.FillProperty, new Binding("Fill"));
                indicatorView.SetBinding(Ellipse.StrokeProperty, new Binding("Stroke"));
                indicatorView.SetBinding(Ellipse.StrokeThicknessProperty, new Binding("StrokeThickness"));
                indicatorView.SetBinding(Ellipse.WidthRequestProperty, new Binding("Size"));
                indicatorView.SetBinding(Ellipse.HeightRequestProperty, new Binding("Size"));
                ParentStackLayout.Children.Add(indicatorView);

                Indicators.Add(indicator);
            }
        }

        public int Position
        {
            get => (int)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        protected class Indicator : MvxNotifyPropertyChanged
        {
            public int Index { get; set; }

            /// <summary>
            /// Bound to both width and height, so each dot is a 10-unit circle.
            /// </summary>
            public double Size => 10f;

            public double StrokeThickness => 1f;

            /// <summary>
            /// Unselected dots have no fill and show only the grey outline from Stroke.
            /// </summary>
            public Brush Fill => IsSelected ? new SolidColorBrush { Color = (Color) Application.Current.Resources["Magenta"] } : null;

            public Brush Stroke => IsSelected ? new SolidColorBrush { Color = (Color)Application.Current.Resources["Magenta"] } : new SolidColorBrush{ Color = (Color)Application.Current.Resources["MediumGrey"] };

            private bool _isSelected;
            public bool IsSelected
            {
                get => _isSelected;
                set {
                    // SetProperty reports whether the value changed. Only then are the computed
                    // Stroke and Fill announced, so the bindings re-read them.
                    if(SetProperty(ref _isSelected, value))
                    {
                        RaisePropertyChanged(nameof(Stroke));
                        RaisePropertyChanged(nameof(Fill));
                    }
                }
            }
        }
    }
}
