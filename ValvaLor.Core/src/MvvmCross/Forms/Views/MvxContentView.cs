/*
 * Content view whose generic form holds a settable view model of a given type and returns it
 * through GetViewModel; the non-generic base returns null.
 */
using ValvaLor.Core.ViewModels;
using Xamarin.Forms;

namespace MvvmCross.Forms.Views
{
    public class MvxContentView<TViewModel> : MvxContentView where TViewModel : BaseViewModel
    {
        public TViewModel ViewModel { get; set; }

        public override BaseViewModel GetViewModel() => ViewModel;
    }

    public class MvxContentView : ContentView
    {
        public virtual BaseViewModel GetViewModel() => null;
    }
}
