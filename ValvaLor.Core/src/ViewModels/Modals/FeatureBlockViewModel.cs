/*
 * Shows a blocking message whose text comes in as the navigation parameter. Its one command opens
 * the update address from configuration through the platform service.
 */
using MvvmCross.Commands;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class FeatureBlockViewModel : BaseViewModel<string>
    {
        private readonly Config _config;
        private readonly IPlatformService _platformService;
        private string _description;
        
        private IMvxCommand _updateAppCommand;

        protected override string CaptureId => string.Empty;

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public FeatureBlockViewModel(
            Config config, 
            IPlatformService platformService)
        {
            _config = config;
            _platformService = platformService;
        }

        /// <summary>
        /// The parameter is shown as the description without any change. A null parameter leaves
        /// the description null.
        /// </summary>
        public override void Prepare(string parameter)
        {
            Description = parameter;
        }

        /// <summary>
        /// The command is created on first read and then reused. The address is read from
        /// configuration at the moment the command runs.
        /// </summary>
        public IMvxCommand UpdateAppCommand =>
            _updateAppCommand ?? (_updateAppCommand = new MvxCommand(() =>
            {
                _platformService.OpenUri(_config.ValvaLor.Development.UpdateUrl);
            }));
    }
}
