/*
 * List view that only passes its constructors, including the one taking a caching strategy, on to
 * ListView.
 */
using Xamarin.Forms;

namespace MvvmCross.Forms.Views
{
    public class MvxListView : ListView
    {
        public MvxListView() : base()
        {
        }

        public MvxListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
        }
    }
}
