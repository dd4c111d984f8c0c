using System;
using System.Globalization;
using ValvaLor.Core.ViewModels.Money;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    /// <summary>
    /// WorkflowToStateConverter with the item's step bound too: values are the current step and
    /// the item's step.
    /// </summary>
    public class WorkflowToStateMultiValueConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var actualStatus = System.Convert.ToInt32(values[0]);
            var statusToCompare = System.Convert.ToInt32(values[1]);
            return MoneyWorkflowViewModel.WorkflowState(actualStatus, statusToCompare, actualStatus == (int)WithDrawalViewModels.Bounced);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
