/*
 * Builds a fixed list of two display points for a perks screen. Each point has an icon name, a
 * description filled from a localized template and the perk figures in Config, and a secondary
 * localized line. Initialize fills the list once. The only command closes the screen.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Transactions;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Perks
{
    public class AdditionalPerksViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the perk figures (rates, balance limit, required purchase count, overdraft amount)
        /// that are put into the point descriptions.
        /// </summary>
        private readonly Config _config;
        private IMvxAsyncCommand _acceptCommand;
        private IList<Point> _points;

        public AdditionalPerksViewModel(Config config)
        {
            _config = config;
        }
        
        protected override string CaptureId => string.Empty;
        
        /// <summary>
        /// The command is created on first access and then cached, so bindings always get the same
        /// instance.
        /// </summary>
        public IMvxAsyncCommand AcceptCommand => _acceptCommand
            ??= new MvxAsyncCommand(async () =>
            {
                await NavigationService.Close();
            });

        public IList<Point> Points
        {
            get => _points;
            // SetProperty raises a change notification when a different list is assigned, which
            // updates the bound view.
            set => SetProperty(ref _points, value);
        }

        public override Task Initialize()
        {
            base.Initialize();
            Points = new List<Point>
            {
                new()
                {
                    // The argument order must match the placeholders {0} to {3} in the
                    // "PointAPYLine1" text. A rate of 2.5 formatted with "0.00" appears as "2.50".
                    Icon = "IconApyWhite",
                    Description = string.Format(GetText("PointAPYLine1"),
                        _config.Perks.ActiveAPY.ToString("0.00"),
                        _config.Perks.BalanceLimit.ToMoney(2, true),
                        _config.Perks.InactiveAPY.ToString("0.00"),
                        _config.Perks.TotalQualifyingPurchasesRequired
                    ),
                    SecondaryDescription = GetText("PointAPYLine2")
                },
                new()
                {
                    Icon = "IconGybWhite",
                    Description = string.Format(GetText("PointGYBLine1"), _config.Perks.OverdraftProtection.ToMoney(), _config.Perks.TotalQualifyingPurchasesRequired),
                    SecondaryDescription = GetText("PointGYBLine2")
                }
            };
            // All the setup is synchronous, so an already completed task is returned.
            return Task.CompletedTask;
        }
    }
}
