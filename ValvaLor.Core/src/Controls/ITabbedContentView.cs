/*
 * Contract for a view shown as tab content: a host can read its height and listen to
 * HeightRequestChanged, reach its view model and parent element, and call its scroll and
 * appearance hooks.
 */
using System;
using System.ComponentModel;
using ValvaLor.Core.ViewModels;

namespace ValvaLor.Core.Controls
{
    public interface ITabbedContentView
    {
        event PropertyChangedEventHandler PropertyChanged;
        string MvxLang { get; set; }
        double HeightRequest { get; }
        event EventHandler HeightRequestChanged;
        BaseViewModel<object> ViewModel { get; }
        void ScrollCompleted();
        void ViewAppearing();
        void ViewAppeared();
        void ViewDisappeared();

        string ImageSource { get; set; }
        bool HasUnEvenHeights { get; set; }
        bool IsVisible { get; }
        Xamarin.Forms.Element Parent { get; set; }
    }
}
