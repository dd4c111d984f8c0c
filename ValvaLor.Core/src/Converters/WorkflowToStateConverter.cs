/*
 * Maps a numeric workflow status, compared with a status passed as the binding parameter, to a
 * display state computed by MoneyWorkflowViewModel.WorkflowState.
 */
using ValvaLor.Core.ViewModels.Money;

using System;
using System.Globalization;
using Xamarin.Forms;


namespace ValvaLor.Core.Converters
{
    public class WorkflowToStateConverter : IValueConverter
    {


        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must box an int or an int-based enum, or this cast throws. The parameter
            // may be any value Convert.ToInt32 accepts.
            var actualStatus = (int)value;
            var statusToCompare = System.Convert.ToInt32(parameter);
            // Only the Bounced status passes true as the third argument; every other status passes
            // false.
            if (actualStatus == (int)WithDrawalViewModels.Bounced)
            {
                return MoneyWorkflowViewModel.WorkflowState(actualStatus, statusToCompare, true);
            }
            else
            {
                return MoneyWorkflowViewModel.WorkflowState(actualStatus, statusToCompare, false);
            }

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
