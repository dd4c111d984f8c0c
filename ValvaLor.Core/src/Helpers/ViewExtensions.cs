/*
 * Extension helpers for Xamarin.Forms elements and decimal values. They find the Page that
 * contains a visual element, format amounts through ToMoneyValueConverter, and fill two properties
 * on an API configuration.
 */
using System;
using System.Text;
using Xamarin.Forms;

using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Helpers
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Walks up the Parent chain starting from the element's parent, so the element itself is
        /// never returned. The result is null if the element is null or no ancestor is a Page.
        /// </summary>
        public static Page GetParentPage(this VisualElement element)
        {
            if (element == null)
                return null;

            Element parent = element.Parent;

            Page page = null;

            while(parent != null)
            {
                if(parent is Page)
                {
                    page = parent as Page;
                    break;
                }

                parent = parent.Parent;
            }

            return page;
        }

        public static string ToMoney(this decimal money, bool dynamic = false)
        {
            var converter = new ToMoneyValueConverter();

            var result = (string)converter.Convert(money, null, null, null);

            // Replace strips every ".00" substring: "12.00" becomes "12", while "12.50" is
            // unchanged.
            if (dynamic)
                result = result.Replace(".00", "");

            return result;
        }

        public static string ToMoney(this decimal money, int decimalCount, bool dynamic = false)
        {
            var converter = new ToMoneyValueConverter();

            // The decimal count is passed as the converter parameter. The dynamic trim still looks
            // for exactly ".00".
            var result = (string)converter.Convert(money, null, decimalCount, null);

            if (dynamic)
                result = result.Replace(".00", "");

            return result;
        }

        /// <summary>
        /// Overwrites both properties on the passed config and returns them concatenated.
        /// </summary>
        public static string CPCat165(IApiConfig config)
        {
            config.ExtInfoBetaBuild1 = "<secret-part-1>";
            config.ExtInfoBetaBuild2 = "<secret-part-2>";

            return config.ExtInfoBetaBuild1 + config.ExtInfoBetaBuild2;
        }
    }
}
