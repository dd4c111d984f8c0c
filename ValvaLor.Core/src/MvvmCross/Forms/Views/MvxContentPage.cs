/*
 * Base pages that pass lifecycle calls on to a view model. The generic page builds its view model
 * through the IoC container in its constructor and returns it from GetViewModel. The non-generic
 * base uses GetViewModel to forward appearing, appeared and disappearing to that view model. It
 * also raises Appeared and Removed for outside listeners and records in two flags whether the
 * appearing and appeared steps have run.
 */
using System;
using ValvaLor.Core.ViewModels;
using Xamarin.Forms;

namespace MvvmCross.Forms.Views
{
    public class MvxContentPage<TViewModel> : MvxContentPage where TViewModel : BaseViewModel
    {
        public MvxContentPage() : base()
        {
            // The view model is built here, so GetViewModel returns it from construction on; the
            // binding context is set separately through SetBindingContext.
            ViewModel = Mvx.IoCProvider.IoCConstruct<TViewModel>();
        }

        public new TViewModel ViewModel { get; private set; }

        public override BaseViewModel GetViewModel() => ViewModel;
    }

    public class MvxContentPage : ContentPage, IViewModel
    {
        public static readonly BindableProperty SystemPaddingProperty =
            BindableProperty.Create("SystemPadding", typeof(Thickness), typeof(MvxContentPage), default(Thickness), BindingMode.OneWayToSource);

        public static readonly BindableProperty KeyboardOffsetProperty =
            BindableProperty.Create("KeyboardOffset", typeof(double), typeof(MvxContentPage), 0.0d, BindingMode.OneWayToSource);

        public event EventHandler Appeared;
        public event EventHandler Removed;

        /// <summary>
        /// Is <see cref="ViewAppearing"/> already called
        /// </summary>
        public bool AlreadyAppearing { get; private set; }

        /// <summary>
        /// Is <see cref="ViewAppeared"/> already called
        /// </summary>
        public bool AlreadyAppeared { get; private set; }

        /// <summary>
        /// Returns null here, so the base page forwards no lifecycle calls until a subclass
        /// supplies a view model.
        /// </summary>
        public virtual BaseViewModel GetViewModel() => null;

        public void ViewAppeared()
        {
            // Listeners get Appeared before the view model's ViewAppeared, and AlreadyAppeared
            // turns true only after both.
            Appeared?.Invoke(this, new EventArgs());
            GetViewModel()?.ViewAppeared();
            AlreadyAppeared = true;
        }

        public void ViewAppearing()
        {
            GetViewModel()?.ViewAppearing();
            AlreadyAppearing = true;
        }

        public virtual void OnRemoved()
        {
            Removed?.Invoke(this, new EventArgs());
        }


        public void SetBindingContext(object viewModel) => BindingContext = viewModel;

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            GetViewModel()?.ViewDisappeared();
        }

        public Thickness SystemPadding { get => (Thickness)GetValue(SystemPaddingProperty); private set => SetValue(SystemPaddingProperty, value); }
        public double KeyboardOffset { get => (double)GetValue(KeyboardOffsetProperty); private set => SetValue(KeyboardOffsetProperty, value); }
        
    }
}
