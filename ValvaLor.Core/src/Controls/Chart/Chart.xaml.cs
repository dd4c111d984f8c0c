/*
 * A Grid-based chart control that exposes its data, its list of years and a selected year as
 * bindable properties, with the year change handlers wired through static property callbacks. The
 * constructor builds seven grey horizontal rule rows into Lines before loading the markup. Redraw
 * tears down the current children and reloads the markup. GetMargin derives an offset from the
 * stored maximum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls.Chart
{
    public partial class Chart :  Grid
    {
        #region <StaticFields>
        /// <summary>
        /// Registered under the name Data; each change passes both the old and the new list to
        /// UpdateDataObserver.
        /// </summary>
        public static readonly BindableProperty ItemsProperty =
                  BindableProperty.Create(nameof(Data), typeof(IList<ChartData>), typeof(Chart), default(IList<ChartData>),
                  propertyChanged:
                      (BindableObject bindable, object oldValue, object newValue)
                      => { ((Chart)bindable).UpdateDataObserver((IList<ChartData>)oldValue, (IList<ChartData>)newValue); });


        /// <summary>
        /// A change runs SetYears with the new list, which appends its items to whatever list Years
        /// returns.
        /// </summary>
        public static readonly BindableProperty YearProperty = BindableProperty.Create(nameof(Years), typeof(List<int>), typeof(List<int>), new List<int>(), propertyChanged:
                      (BindableObject bindable, object oldValue, object newValue)
                          => { ((Chart)bindable).SetYears((List<int>)newValue); });

        /// <summary>
        /// Its default is the year at the moment the type is first initialised, not when each chart
        /// is created. The binding mode is OneWayToSource, so values flow from the control out to
        /// the bound source.
        /// </summary>
        public static readonly BindableProperty InitialYearProperty = BindableProperty.Create(nameof(Year), typeof(int), typeof(int), (DateTime.Now.Year), BindingMode.OneWayToSource, propertyChanged:
                      (BindableObject bindable, object oldValue, object newValue)
                          => { ((Chart)bindable).Year = ((int)newValue); });

        #endregion

        #region <Properties>
        public IList<ChartData> Data
        {
            get { return (IList<ChartData>)this.GetValue(ItemsProperty); }
            set { this.SetValue(ItemsProperty, value); }
        }

        public List<int> Years
        {
            get { return (List<int>)this.GetValue(YearProperty); }
            set { SetValue(YearProperty, value); }
        }
        #endregion

        #region <Fields>
        public readonly StackLayout Lines;
        private int maximum;
        /// <summary>
        /// A .NET numeric format string: 1234.5 formats as "$1,234.50".
        /// </summary>
        public string MONEY { get; } = "$#,0.00";
        public int Year { get =>  (int)this.GetValue(InitialYearProperty); set => SetValue(InitialYearProperty, value); }

        #endregion

        #region <CTORs>
        public Chart()
        {
            // Writes the current default year back as a local value.
            Year = (int) Year;

            Lines = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                Spacing = 1
            };

            // Lines is filled before InitializeComponent runs.
            FillLines();
            InitializeComponent();


            SetYears(Years);
        }

        /// <summary>
        /// Appends each year in the given list to Years; a null list, or Years itself, adds nothing.
        /// </summary>
        private void SetYears(List<int> newValue)
        {
            if(newValue!=null && !ReferenceEquals(newValue, Years))
                foreach (int Year in newValue)
                    Years.Add(Year);
        }

        #endregion

        #region <Implementations>
        private void UpdateDataObserver(IList<ChartData> a, IList<ChartData> b)
        {

        }
        #endregion

        #region <EventHandlers>

        void UpdateData()
        {


        }
        #endregion
        #region <Methods>

        public void Redraw()
        {
            UpdateData();
            // Empties the first child's own children before the grid's children are removed, so
            // its nested content is detached as well.
            StackLayout existingContent = this.Children.FirstOrDefault() as StackLayout;
            if (existingContent != null)
            {
                existingContent.Children.Clear();
            }
            Children.Clear();
            // Rebuilds the grid's content from the markup after everything has been cleared.
            this.InitializeComponent();
        }
        #endregion
        #region <PrivateMethods>
        private void FillLines()
        {
            // Each pass adds one row holding a centred BoxView one unit high, giving seven rules
            // spaced one unit apart.
            for (int i = 0; i < 7; i++)
            {
                StackLayout line = new StackLayout()
                {
                    VerticalOptions = LayoutOptions.Fill,
                    Spacing = 0,
                    Children = { new BoxView() { BackgroundColor = Color.FromHex("#E3E3E3"), VerticalOptions = LayoutOptions.Center, HeightRequest =  1 } }
                };

                this.Lines.Children.Add(line);
            }
        }
        #endregion

        private int GetMargin(int days, int value)
        {
            int newMargin = this.maximum - value;
            // The result is maximum minus value, raised to at least 30 only on today's day of the
            // month. With maximum 100 and value 90: on today's day this gives 30, on any other day
            // 10.
            return days == DateTime.Now.Day && newMargin < 30 ? 30 : newMargin;
        }
    }
}
