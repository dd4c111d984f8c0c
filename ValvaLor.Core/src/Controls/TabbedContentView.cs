using System;
using MvvmCross;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// The content of one tab of a TabbedContent. Its view model is built through IoC and is its
    /// BindingContext; MvxLang ("ViewModelName|Key") names the text of the tab's title.
    /// </summary>
    public class TabbedContentView<TViewModel> : MvxContentView<TViewModel>, ITabbedContentView
        where TViewModel : BaseViewModel<object>
    {
        public TabbedContentView()
        {
            ViewModel = Mvx.IoCProvider.IoCConstruct<TViewModel>();
            BindingContext = ViewModel;
        }

        public static readonly Xamarin.Forms.BindableProperty MvxLangProperty = Xamarin.Forms.BindableProperty.Create(nameof(MvxLang), typeof(string), typeof(TabbedContentView<TViewModel>));

        public string MvxLang { get => (string)GetValue(MvxLangProperty); set => SetValue(MvxLangProperty, value); }

        public string ImageSource { get; set; }

        public bool HasUnEvenHeights { get; set; }

        public event EventHandler HeightRequestChanged;

        BaseViewModel<object> ITabbedContentView.ViewModel => ViewModel;

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == HeightRequestProperty.PropertyName)
                HeightRequestChanged?.Invoke(this, EventArgs.Empty);
        }

        public virtual void ScrollCompleted()
        {
        }

        public virtual void ViewAppearing() => ViewModel?.ViewAppearing();

        public virtual void ViewAppeared() => ViewModel?.ViewAppeared();

        public virtual void ViewDisappeared() => ViewModel?.ViewDisappeared();
    }

    public static class TabbedContentViewExtensions
    {
        /// <summary>
        /// Makes the view model the tab built for itself its BindingContext.
        /// </summary>
        public static void SetBindingContext<TViewModel>(this TabbedContentView<TViewModel> view)
            where TViewModel : BaseViewModel<object> => view.BindingContext = view.ViewModel;
    }
}
