/*
 * Labels each question in a Repeater with its one-based position in the repeater's item list,
 * producing text such as "Question 3".
 */
using ValvaLor.Core.Controls;
using System;
using System.Collections;
using System.Globalization;
using System.Text;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class NumberQuestionsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The Repeater must arrive as the binding parameter, and its ItemsSource must be an
            // IList, or the dereferences below throw.
            Repeater rep = parameter as Repeater;
            
            IList lista = rep.ItemsSource as IList;

            object question = value;
            // IndexOf uses the list's own equality. An item it cannot find gives -1 + 1, which
            // labels it "Question 0".
            var pos = lista.IndexOf(question) + 1;
            StringBuilder str = new StringBuilder();
            str.Append("Question ");
            str.Append(pos);
            return str.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
