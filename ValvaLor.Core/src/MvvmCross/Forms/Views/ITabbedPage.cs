/*
 * Declares the hooks a tabbed page gets after construction and on appearing, plus its current
 * page.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvvmCross.Forms.Views
{
    public interface ITabbedPage
    {
        Task Constructed(object parameter);

        void ViewAppeared();

        Page CurrentPage { get; }
    }
}
