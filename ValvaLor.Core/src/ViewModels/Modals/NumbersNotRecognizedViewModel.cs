/*
 * Takes an image byte array handed over at navigation and exposes it through BackgroundImage with
 * change notification for binding.
 */
namespace ValvaLor.Core.ViewModels.Modals
{
    public class NumbersNotRecognizedViewModel : BaseViewModel<byte[]>
    {
        private byte[] _backgroundImage;

        protected override string CaptureId => string.Empty;
        public byte[] BackgroundImage
        {
            get => _backgroundImage;
            set => SetProperty(ref _backgroundImage, value);
        }

        public override void Prepare(byte[] parameter)
        {
            BackgroundImage = parameter;
        }
    }
}
