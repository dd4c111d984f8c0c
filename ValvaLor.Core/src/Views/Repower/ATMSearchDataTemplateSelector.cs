/*
 * Chooses a Xamarin.Forms template per item, so search-history entries and selectable location
 * results render differently in one list.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Repower;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Repower
{
    public class ATMSearchDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SearchHistoryTemplate { get; set; }
        public DataTemplate SearchResultTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Items of neither type get null rather than a template.
            if (item is LocationSearchHistoryItem) return SearchHistoryTemplate;
            else if (item is SelectableLocation) return SearchResultTemplate;
            else return null;
        }
    }
}
