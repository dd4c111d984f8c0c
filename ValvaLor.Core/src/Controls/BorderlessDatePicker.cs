/*
 * A distinct DatePicker type that adds no members or behavior of its own.
 */
namespace ValvaLor.Core.Controls
{
    public class BorderlessDatePicker : Xamarin.Forms.DatePicker
    {
        public BorderlessDatePicker()
        {
        }
    }
}
