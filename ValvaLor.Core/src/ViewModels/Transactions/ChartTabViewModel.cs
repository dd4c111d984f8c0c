/*
 * Builds a line chart of an account's balance over the last nine weeks, with one point every seven
 * days ending on today. Prepare supplies the account. Initialize then loads the two typefaces and
 * calls LoadBalance, which asks the account service for history, appends today's available
 * balance, picks the weekly points and assigns a new LineChart. When no history row has a positive
 * total, ten flat zero points are drawn instead and NoHistoryAvailable is raised so the view can
 * show that state.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using ValvaLor.Core.Controls.Chart;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using Entry = ValvaLor.Core.Controls.Chart.Entry;

namespace ValvaLor.Core.ViewModels.Transactions
{
    public class ChartTabViewModel : BaseViewModel<object>
    {
        protected override string CaptureId => "home.selectedAccount.weeklyAverage";

        readonly IFileStorage _fileStorage;
        readonly IAccountService _accountService;

        IAccount _account;
        Chart _chart;
        bool _noHistoryAvailable;

        public ChartTabViewModel(IAccountService accountService, IFileStorage fileStorage) : base()
        {
            _accountService = accountService;
            _fileStorage = fileStorage;
        }

        public Chart Chart
        {
            get { return _chart; }
            set { SetProperty(ref _chart, value); }
        }

        public bool NoHistoryAvailable
        {
            get { return _noHistoryAvailable; }
            set { SetProperty(ref _noHistoryAvailable, value); }
        }

        public SKTypeface PrimaryFont { get; set; }
        public SKTypeface SecondaryFont { get; set; }


        public override void Prepare(object parameter)
        {
            // The navigation parameter must be an IAccount, or the cast throws; LoadBalance reads
            // _account throughout.
            _account = (Shared.Contracts.Api.Models.IAccount)parameter;
        }

        public override async Task Initialize()
        {
            // The resource must be a string; the cast throws if the key holds any other type.
            PrimaryFont = LoadFont((string)Application.Current.Resources["PrimaryFontBolder"]);
            // The secondary typeface comes from a system family name, not a bundled file, so it
            // does not go through LoadFont.
            SecondaryFont = SKTypeface.FromFamilyName("HelveticaNeue");

            await LoadBalance();
        }

        public async Task LoadBalance()
        {
            // 63 days is nine weeks, which matches the nine seven-day steps between the ten chart
            // points.
            var request = new Core.Models.Transactions.AccountBalanceRequest
            {
                AccountId = _account.Id,
                DayInterval = 1,
                StartDate = DateTime.Now.Subtract(new TimeSpan(63, 0, 0, 0))
            };

            var entries = new List<Entry>();

            var accountBalance = await _accountService.GetAccountBalanceHistory(request);
            if (accountBalance != null && accountBalance.Results != null)
            {
                //if no balance records within the past 9 weeks
                if (!accountBalance.Results.Any() || !accountBalance.Results.Any(r => r.Total > 0))
                {
                    NoHistoryAvailable = true;

                    DateTime date = DateTime.Now.AddDays(-63);
                    // Ten placeholder points at seven-day steps: i = 0 gives today minus 63 days
                    // and i = 9 gives today, which is why only the last one is labelled "Tdy".
                    for (int i = 0; i < 10; i++)
                    {
                        DateTime currentDate = date.AddDays(i * 7);
                        entries.Add(new Entry(0)
                        {
                            Label = $"{currentDate.Day}",
                            CategoryLabel = i == 9 ? "Tdy" : $"{currentDate.ToString("MMM")}",
                            TextColor = new SKColor(255, 255, 255, 127),
                            Color = new SKColor(255, 255, 255)
                        });
                    }
                }
                else
                {
                    NoHistoryAvailable = false;

                    // total counts only the service rows, taken before today's row is appended, so
                    // the list holds total + 1 items and the loop's start index stays in range.
                    // For example, total = 20 gives Math.Min(20, 63) / 7 * 7 = 14, then indexes
                    // 14, 7 and 0, which is three points.
                    int total = accountBalance?.Results.Count() ?? 0;
                    var list = accountBalance?.Results.ToList();
                    // Today's available balance is added as its own row, so the newest point shows
                    // the current balance.
                    list.Add(new AccountBalanceModel
                    {
                        Date = DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                        Total = (decimal)_account.AvailableBalance
                    });
                    // Newest first, so index 0 is today's row; every Date must be in MM/dd/yyyy
                    // form, or ParseExact throws.
                    list = list.OrderByDescending(x => DateTime.ParseExact(x.Date, "MM/dd/yyyy", CultureInfo.InvariantCulture)).ToList();
                    // Walks in steps of 7 from the oldest multiple of 7 within 63 positions down to
                    // index 0 (today). With total = 70, the indexes are 63, 56, …, 0,
                    // which gives ten points. This assumes one row per day in the list.
                    for (int i = Math.Min(total, 63) / 7 * 7; i >= 0; i = i - 7)
                    {
                        var item = list[i];
                        string date = item.Date;
                        string month = "";
                        string heading = "-";

                        // If the date does not parse, the raw Date string stays as the label, the
                        // month stays empty and the heading stays "-".
                        if (DateTime.TryParse(item.Date, out DateTime currentDate))
                        {
                            date = $"{currentDate.Day}";
                            month = currentDate.Date == DateTime.Today ? "Tdy" : $"{currentDate.ToString("MMM")}";
                            // The heading spans the week ending at this point; a point dated March
                            // 15 gives "3/8 - 3/15".
                            heading = $"{currentDate.AddDays(-7).ToString("M/d")} - {currentDate.ToString("M/d")}";
                        }

                        entries.Add(new Entry((float)item.Total)
                        {
                            Label = date,
                            ValueLabel = " ",
                            TextColor = new SKColor(255, 255, 255, 127),
                            Color = _account.Type == AccountType.Savings ? new SKColor(226, 0, 116) : new SKColor(255, 255, 255),
                            CategoryLabel = currentDate.Date == DateTime.Today ? "Tdy" : month,
                            AnnotationLabel = item.Total.ToString("C0"),
                            AnnotationHeadingLabel = heading
                        });
                    }
                }
            }

            // Savings accounts use (226, 0, 116) for the line and the selected point; all other
            // types use white.
            var color = _account.Type == AccountType.Savings ? new SKColor(226, 0, 116) : new SKColor(255, 255, 255);
            // A null response or null Results leaves entries empty, so the previous Chart and
            // NoHistoryAvailable stay as they were.
            if (entries.Count > 0)
                Chart = new LineChart
                {
                    Entries = entries,
                    BackgroundColor = new SKColor(255, 255, 255, 0),
                    PointMode = PointMode.Circle,
                    SelectedPointColor = color,
                    LineColor = color,
                    AnnotationTypeface = PrimaryFont,
                    AnnotationHeadingTypeface = SecondaryFont
                };
        }

        SKTypeface LoadFont(string fontString)
        {
            // On Android only the part of the resource value before '#' is kept, so "A#B" becomes
            // "A"; other platforms append ".ttf" to the whole value.
            if (Device.RuntimePlatform == Device.Android)
                fontString = fontString.Split('#')[0];
            else fontString += ".ttf";

            var opt = new StorageOptions { DirectoryType = DirectoryType.AssetResource };
            // The font bytes are read from the app's asset resources and wrapped in SKData to
            // create the typeface.
            var result = _fileStorage.ReadAsBytes(fontString, opt);
            return SKTypeface.FromData(SKData.Create(new System.IO.MemoryStream(result)));
        }
    }
}
