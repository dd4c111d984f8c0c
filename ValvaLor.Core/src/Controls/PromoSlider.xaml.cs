/*
 * Sizes a horizontally scrolled row of promo frames and tracks which one is in view. Once every
 * frame's promo content block has a measured height, all blocks are stretched to the tallest and
 * their call-to-action views are moved to the bottom. The frame centres are then turned into
 * scroll-offset thresholds. Each Scrolled event compares ScrollX against those thresholds to
 * update IndicatorIndex.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public partial class PromoSlider : ContentView
    {
        public ScrollView ScrollView => GetTemplateChild("scrollView") as ScrollView;
        
        public Repeater Repeater => GetTemplateChild("repeater") as Repeater;
        
        /// <summary>
        /// Gap left between the bottom of a stretched promo content block and its call-to-action
        /// views.
        /// </summary>
        private const int CTA_PADDING = 24;

        /// <summary>
        /// Two-way, so a bound indicator sees the index this control sets while scrolling.
        /// </summary>
        public static readonly BindableProperty IndicatorIndexProperty = BindableProperty.Create(nameof(IndicatorIndex), typeof(int), typeof(PromoSlider), defaultValue: 0, BindingMode.TwoWay);
        /// <summary>
        /// Scroll X thresholds, where entry k marks the boundary between item k and item k+1.
        /// </summary>
        private List<double> _itemTransitions = new List<double>();

        public PromoSlider()
        {
            InitializeComponent();

            ScrollView.Scrolled += OnScrollViewPropertyChanged;
            ScrollView.SizeChanged += OnScrollViewSizeChanged;
        }

        public int IndicatorIndex
        {
            get { return (int)GetValue(IndicatorIndexProperty); }
            set { SetValue(IndicatorIndexProperty, value); }
        }
        
        public static BindableProperty ItemsSourceProperty = BindableProperty.Create("ItemsSource", typeof(object), typeof(PromoSlider), default(object), BindingMode.TwoWay);

        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Runs on each size change until every promo content block reports a positive height, then
        /// unsubscribes, so equalizing and threshold building happen once.
        /// </summary>
        void OnScrollViewSizeChanged(object sender, EventArgs e)
        {
            var frames = Repeater.Children.Select(f => f as Frame);
            var imageContents = frames.Select(x => x.Content as Layout);
            var promoContents = imageContents.Select(x => x.Children.First(f => f.StyleId != null && f.StyleId.Equals("promoContent")) as StackLayout);
            
            // Before layout, heights are not yet positive, so this waits for a later size change.
            if (promoContents.Count() == 0 || !promoContents.All(v => v.Height > 0))
                return;

            var maxHeight = promoContents.Max(v => v.Height);

            ScrollView.SizeChanged -= OnScrollViewSizeChanged;
            UpdateContentBounds(promoContents, maxHeight);
            SetTransitions(frames);
        }

        private void UpdateContentBounds(IEnumerable<StackLayout> children, double appliedHeight)
        {
            foreach (var view in children)
            {
                var updatedBounds = new Rectangle(view.X, view.Y, view.Width, appliedHeight);
                view.LayoutTo(updatedBounds);
                
                var ctaLayouts = view.Children.Where(child => child.StyleId != null && child.StyleId.Equals("promoCTA"));
                foreach (var cta in ctaLayouts)
                {
                    // The CTA is pinned near the new bottom: with appliedHeight 300 and a CTA 48
                    // high, Y becomes 300 - 48 - 24 = 228.
                    var updatedCTAs = new Rectangle(cta.X, appliedHeight - cta.Height - CTA_PADDING, cta.Width, cta.Height);
                    cta.LayoutTo(updatedCTAs);
                }
            }
        }

        private void SetTransitions(IEnumerable<Layout> children)
        {
            if (_itemTransitions.Any())
                _itemTransitions.Clear();

            var transitionsOffset = Repeater.Spacing / 2;
        
            // Example: centres 150, 450 and 750 with spacing 20 give 140, 440 and 740; removing
            // the last leaves [140, 440].
            _itemTransitions = children.Select(child => child.Bounds.Center.X - transitionsOffset).ToList();

            _itemTransitions.Remove(_itemTransitions.Last());
        }

        /// <summary>
        /// ScrollX below the first threshold gives index 0, above the last gives the threshold
        /// count, and between thresholds i-1 and i gives i.
        /// </summary>
        void OnScrollViewPropertyChanged(object sender, ScrolledEventArgs e)
        {
            double currentXPosition = e.ScrollX;
            int numberItems = _itemTransitions.Count();

            if (IndicatorIndex > 0 && currentXPosition < _itemTransitions.First())
            {
                IndicatorIndex = 0;
            }
            else if (IndicatorIndex < numberItems && currentXPosition > _itemTransitions.Last())
            {
                IndicatorIndex = numberItems;
            }
            else
            {
                for (int i = 1; i < numberItems; ++i)
                {
                    // The inequality check skips assigning a value the property already holds.
                    if (IndicatorIndex != i && currentXPosition > _itemTransitions[i - 1] && currentXPosition < _itemTransitions[i])
                    {
                        IndicatorIndex = i;
                    }
                }
            }
        }
    }
}
