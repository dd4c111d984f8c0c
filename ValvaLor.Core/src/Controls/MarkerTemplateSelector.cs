using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// Picks the template of a ProgressPointView step: a step already passed (its line is active
    /// too) shows CompletedTemplate, the current and coming steps show PointTemplate.
    /// </summary>
    public class MarkerTemplateSelector : DataTemplateSelector
    {
        public DataTemplate PointTemplate { get; set; }

        public DataTemplate CompletedTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
            item is ProgressPointView.Marker marker && marker.LineActive ? CompletedTemplate : PointTemplate;
    }
}
