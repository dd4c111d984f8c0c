namespace ValvaLor.Core.ViewModels.Support
{
    /// <summary>
    /// The support page: secure messages, FAQ and call tabs, opened on the tab asked for.
    /// </summary>
    public class SupportViewModel : BaseViewModel<SupportTab>
    {
        private int _currentTab;

        protected override string CaptureId => "support.view";

        public SupportViewModel() : base(null, false)
        {
        }

        public int CurrentTab
        {
            get => _currentTab;
            set => SetProperty(ref _currentTab, value);
        }

        public override void Prepare(SupportTab parameter) => CurrentTab = (int)parameter;
    }
}
