/*
 * Copies the title and URL from the CustomWebviewModel given to Prepare into bindable properties
 * that raise change notifications through SetProperty, for the web-view modal to show.
 */
using ValvaLor.Core.Models;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class CustomWebviewViewModel : BaseViewModel<CustomWebviewModel>
    {
        protected override string CaptureId => string.Empty;

        private string _titleLabel;
        public string TitleLabel
        {
            get => _titleLabel;
            set => SetProperty(ref _titleLabel, value);
        }

        private string _url;
        public string Url
        {
            get => _url;
            set => SetProperty(ref _url, value);
        }

        public override void Prepare(CustomWebviewModel parameter)
        {
            TitleLabel = parameter.Title;
            Url = parameter.Url;
        }
    }
}
