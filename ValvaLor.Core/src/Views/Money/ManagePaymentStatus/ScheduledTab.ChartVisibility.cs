/*
 * Staggers chart animations on the scheduled tab when a chart is shown. IsChart1Visible and
 * IsChart2Visible are bindable bool properties, and each has a change callback. When a property
 * switches to true and a view model is present, the callback gives every group in ChartGroups1 or
 * ChartGroups2 a new list of three start times offset by the group's index.
 */
using System;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using System.Linq.Expressions;
using ValvaLor.Core.ViewModels;
using System.Collections.Generic;
using ValvaLor.Core.Services;
using ValvaLor.Core.Controls;
using Acr.UserDialogs;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    public partial class ScheduledTab : TabbedContentView<ViewModels.Money.ManagePaymentStatus.ScheduledTabViewModel>
    {
        /// <summary>
        /// Defaults to false, so the callback first does work when a binding sets it true; the
        /// static lambda casts the sender back to the tab to reach its view model.
        /// </summary>
        public static readonly BindableProperty IsChart1VisibleProperty = BindableProperty.Create("IsChart1Visible", typeof(bool), typeof(ScheduledTab), false, BindingMode.OneWay, null, (d, oldValue, newValue) => ((ScheduledTab)d).Chart1Visible(d, oldValue, newValue), null, null, null);
        /// <summary>
        /// Mirrors the chart 1 property but drives ChartGroups2.
        /// </summary>
        public static readonly BindableProperty IsChart2VisibleProperty = BindableProperty.Create("IsChart2Visible", typeof(bool), typeof(ScheduledTab), false, BindingMode.OneWay, null, (d, oldValue, newValue) => ((ScheduledTab)d).Chart2Visible(d, oldValue, newValue), null, null, null);

        public ScheduledTab()
        {
            InitializeComponent();
        }

        public bool IsChart1Visible
        {
            set { this.SetValue(IsChart1VisibleProperty, value); }
            get { return (bool)this.GetValue(IsChart1VisibleProperty); }
        }

        public bool IsChart2Visible
        {
            set { this.SetValue(IsChart2VisibleProperty, value); }
            get { return (bool)this.GetValue(IsChart2VisibleProperty); }
        }

        private void Chart1Visible(BindableObject d, object oldValue, object newValue)
        {
            // A null view model or a false value skips the loop, so hiding a chart leaves its
            // start times unchanged.
            if (this.ViewModel != null && (bool)newValue)
            {
                for (int i = 0; i < this.ViewModel.ChartGroups1.Count; i++)
                {
                    // Each later group starts 0.1 s later, so group 2 gets 0, 0.45 and 0.95
                    // seconds.
                    this.ViewModel.ChartGroups1[i].AnimationStartTimes = new List<TimeSpan>()
                    {
                        TimeSpan.Zero, TimeSpan.FromSeconds (.25 + (i * .1)), TimeSpan.FromSeconds (.75 + (i * .1))
                    };
                }
            }
        }

        private void Chart2Visible(BindableObject d, object oldValue, object newValue)
        {
            if (this.ViewModel != null && (bool)newValue)
            {
                for (int i = 0; i < this.ViewModel.ChartGroups2.Count; i++)
                {
                    // Uses the same stagger as chart 1, so the first group gets 0, 0.25 and 0.75
                    // seconds.
                    this.ViewModel.ChartGroups2[i].AnimationStartTimes = new List<TimeSpan>()
                    {
                        TimeSpan.Zero, TimeSpan.FromSeconds (.25 + (i * .1)), TimeSpan.FromSeconds (.75 + (i * .1))
                    };
                }
            }
        }
    }
}
