using Xamarin.Forms;

namespace ValvaLor.Core.Animations
{
    /// <summary>
    /// Trigger action that shows an element at FadeToStart, holds it for PeakDuraction ms, then
    /// fades it to FadeToEnd. With EndAsVisible false the element is hidden when the fade ends.
    /// </summary>
    public class FadeInOutTriggerAction : TriggerAction<VisualElement>
    {
        public double FadeToStart { get; set; } = 1;
        public double FadeToEnd { get; set; } = 0;
        public int PeakDuraction { get; set; } = 1000;
        private const uint FadeDuration = 250;
        public bool EndAsVisible { get; set; } = true;

        protected override async void Invoke(VisualElement sender)
        {
            await sender.FadeTo(FadeToStart, FadeDuration);
            await System.Threading.Tasks.Task.Delay(PeakDuraction);
            await sender.FadeTo(FadeToEnd, FadeDuration);
            if (!EndAsVisible)
                sender.IsVisible = false;
        }
    }
}
