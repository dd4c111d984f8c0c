/*
 * Base for the tour tabs. The constructor asks the platform service for the screen size and keeps
 * 80 percent of each dimension as the tour image size. It also holds a DownloadError flag that
 * ErrorCommand sets to true, and PerksViewModel reads that flag to hide its descriptions.
 */
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels;
using MvvmCross.Commands;

namespace ValvaLor.Cobalt.Core.ViewModels.Tour
{
    public class TourTabViewModel : BaseViewModel
    {
        private readonly IPlatformService _platformService;
        private bool _downloadError;
        private IMvxCommand _errorCommand;

        protected override string CaptureId { get => string.Empty; }

        public double TourImageHeight { get; private set; }

        public double TourImageWidth { get; private set; }

        public bool DownloadError
        {
            get => _downloadError;
            set
            {
                _downloadError = value;
                // The notification fires on every assignment, even when the value does not change.
                RaisePropertyChanged(nameof(DownloadError));
            }
        }

        /// <summary>
        /// Running the command only ever sets the flag to true; the setter then notifies bindings.
        /// </summary>
        public IMvxCommand ErrorCommand
            => _errorCommand ?? (_errorCommand = new MvxCommand(() => DownloadError = true));


        public TourTabViewModel(IPlatformService platformService)
        {
            _platformService = platformService;

            // Item1 of the returned pair is used as the width and Item2 as the height.
            var size = _platformService.GetScreenSize();
            TourImageWidth = size.Item1;
            TourImageHeight = size.Item2;

            // Both sides are scaled to 80 percent, so a 400 by 800 screen gives a 320 by 640
            // image.
            TourImageWidth *= .8;
            TourImageHeight *= .8;
        }
    }
}
