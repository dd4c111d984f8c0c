/*
 * Gives the invite page a loading placeholder: after the XAML content is built, SkeletonTemplate
 * is set to a factory that lays out plain boxes on a fixed grid of 13 rows and 10 equal star
 * columns. Because each column is one tenth of the width, a ColumnSpan reads as a fraction: 10 is
 * full width, 5 is half, 4 is two fifths, 3 is three tenths and 2 is one fifth. Rows 6 to 10 form
 * two columns of bars, a left one that starts at column 0 and a right one that runs from column 6
 * to the end, and the columns between them stay empty as a gap.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.SharedAccounts;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class SharedAccountsAcceptOrDeclineInvitePage : MvxContentPage<SharedAccountsAcceptOrDeclineInviteViewModel>
    {
        /// <summary>
        /// Box heights follow the same row-minus-margin rule: row 0 has no margin and fills all 38
        /// units, rows 2 to 4 give 24 - 4 = 20, row 8 gives 28 - 8 = 20 under the right column
        /// only, row 11 gives 25 - 24 = 1 as a second thin divider, and row 12 gives 34 - 24 = 10.
        /// Row 4 spans only 5 columns, so the last line of that text block stops at half width.
        /// Changing a row height without changing its box's margin changes that box's height by the
        /// same amount.
        /// </summary>
        public SharedAccountsAcceptOrDeclineInvitePage()
        {
            // XAML elements are created before the template is assigned in code.
            InitializeComponent();

            // The factory builds a fresh Grid on every call, so the placeholder boxes are never
            // shared between template instances.
            SkeletonTemplate = new DataTemplate(() =>
            {
                // Each box's height is its row height minus its top margin, e.g. row 1 is 44 - 24
                // = 20 and row 5 is 26 - 25 = 1, a thin divider. With RowSpacing 0, the margins
                // alone make the gaps. The 13 rows add up to 443 units of height.
                return new Grid()
                {
                    AutomationId = "SkeletonTemplate",
                    RowSpacing = 0,
                    RowDefinitions = { new RowDefinition { Height = 38 }, new RowDefinition { Height = 44 }, new RowDefinition { Height = 24 }, new RowDefinition { Height = 24 }, new RowDefinition { Height = 24 }, new RowDefinition { Height = 26 }, new RowDefinition { Height = 44 }, new RowDefinition { Height = 44 }, new RowDefinition { Height = 28 }, new RowDefinition { Height = 44 }, new RowDefinition { Height = 44 }, new RowDefinition { Height = 25 }, new RowDefinition { Height = 34 } },
                    ColumnDefinitions = { new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) } },

                    Children = {
                        new BoxView().Row(0).ColumnSpan(10),

                        new BoxView().Row(1).ColumnSpan(10).Margin(new Thickness(0, 24, 0, 0)),
                        new BoxView().Row(2).ColumnSpan(10).Margin(new Thickness(0, 4, 0, 0)),
                        new BoxView().Row(3).ColumnSpan(10).Margin(new Thickness(0, 4, 0, 0)),
                        new BoxView().Row(4).ColumnSpan(5).Margin(new Thickness(0, 4, 0, 0)),

                        new BoxView().Row(5).ColumnSpan(10).Margin(new Thickness(0, 25, 0, 0)),
                        new BoxView().Row(6).ColumnSpan(2).Margin(new Thickness(0, 24, 0, 0)),
                        new BoxView().Row(6).Column(6).ColumnSpan(4).Margin(new Thickness(0, 24, 0, 0)),
                        new BoxView().Row(7).ColumnSpan(3).Margin(new Thickness(0, 24, 0, 0)),
                        new BoxView().Row(7).Column(6).ColumnSpan(4).Margin(new Thickness(0, 24, 0, 0)),
                        new BoxView().Row(8).Column(6).ColumnSpan(4).Margin(new Thickness(0, 8, 0, 0)),
                        new BoxView().Row(9).ColumnSpan(2).Margin(new Thickness(0, 24, 0, 0)),
                        new BoxView().Row(9).Column(6).ColumnSpan(4).Margin(new Thickness(0, 24, 0, 0)),
                        new BoxView().Row(10).ColumnSpan(3).Margin(new Thickness(0, 24, 0, 0)),
                        new BoxView().Row(10).Column(6).ColumnSpan(4).Margin(new Thickness(0, 24, 0, 0)),

                        new BoxView().Row(11).ColumnSpan(10).Margin(new Thickness(0, 24, 0, 0)),
                        new BoxView().Row(12).ColumnSpan(4).Margin(new Thickness(0, 24, 0, 0)),

                    }


                };
            });
        }
        
    }
}
