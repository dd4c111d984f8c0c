/*
 * View model for the instant-offers tab, holding one text label. It takes no parameter, so Prepare
 * does nothing and CaptureId is empty.
 */
using ValvaLor.Core.ViewModels;

namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
	public class PerksInstantOffersViewModel: BaseViewModel<object>
	{
        public PerksInstantOffersViewModel() : base(null, false)
        {
        }

        protected override string CaptureId => string.Empty;

		public override void Prepare(object parameter)
        {
           
        }

        /// <summary>
        /// Looked up by key through GetText on every read, not cached.
        /// </summary>
        public string AmountClaimed => GetText("AmountClaimedLabel");
    }
}
