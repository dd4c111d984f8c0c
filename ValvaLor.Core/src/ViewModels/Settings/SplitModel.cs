/*
 * SplitModel is a group holding one settings account cell typed by SplitViewModel.
 */
using ValvaLor.Core.ViewModels.Shared;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class SplitModel : BaseGroupViewModel
    {
        public SplitModel() => Add(new SettingsAccountViewModel<SplitViewModel>());
    }

    public class SplitViewModel : BaseViewModel
    {
        /// <summary>
        /// Passes null for five base arguments and false for the last.
        /// </summary>
        public SplitViewModel() : base(null, null, null, null, null, false)
        {
        }

        protected override string CaptureId
        {
            get { return string.Empty; }
        }
    }
}
