/*
 * Initializes the item's compiled XAML layout, then lets callers reshape the columns of two grids
 * through a write-only flag and put a view in a right-side slot.
 */
using MvvmCross.Commands;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls.Menu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DisplayItem : BaseItem
    {
        public DisplayItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only: true replaces both grids' columns, while false leaves them unchanged, so
        /// this property cannot restore an earlier layout.
        /// </summary>
        public bool ValuePriority
        {
            set
            {
                if (value is true)
                {
                    // Gives a fixed 4-unit column, then a star column taking the leftover width,
                    // then an auto column sized to its content.
                    LayoutGrid.ColumnDefinitions.Clear();
                    LayoutGrid.ColumnDefinitions.Add(new ColumnDefinition()
                    {
                        Width = 4
                    });
                    LayoutGrid.ColumnDefinitions.Add(new ColumnDefinition()
                    {
                        Width = new GridLength(1, GridUnitType.Star)
                    });
                    LayoutGrid.ColumnDefinitions.Add(new ColumnDefinition()
                    {
                        Width = GridLength.Auto
                    });

                    // Same first two columns as LayoutGrid, with no auto column.
                    MessageGrid.ColumnDefinitions.Clear();
                    MessageGrid.ColumnDefinitions.Add(new ColumnDefinition()
                    {
                        Width = 4
                    });
                    MessageGrid.ColumnDefinitions.Add(new ColumnDefinition()
                    {
                        Width = new GridLength(1, GridUnitType.Star)
                    });
                }
            }
        }

        /// <summary>
        /// The getter returns the container, while the setter fills its Content, so a read never
        /// returns the view that was assigned.
        /// </summary>
        public View RightView
        {
            get { return RightSideContentView; }
            set { RightSideContentView.Content = value; }
        }
    }
}
