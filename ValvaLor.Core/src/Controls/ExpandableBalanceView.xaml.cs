/*
 * A collapsible Xamarin.Forms view that shows a title, an amount and a description label, and
 * animates the description open and closed. ExpandCommand is the single toggle. It animates the
 * label's height between 0 and a height measured by the platform service, moves its top margin
 * between 0 and 12, rotates the chevron, then flips _expanded and copies it into IsExpanded.
 * Binding IsExpanded to true, or the label getting its first real width while IsExpanded is true,
 * runs the command, so _expanded holds the real state and IsExpanded holds the requested or
 * mirrored one.
 */
using System;
using System.ComponentModel;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross;
using MvvmCross.Binding.Extensions;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExpandableBalanceView : MvxContentView
    {
        /// <summary>
        /// Real open state of the view. It flips only after the chevron rotation finishes, so
        /// IsExpanded can already be true while this is still false, for example before layout.
        /// </summary>
        private bool _expanded;
        /// <summary>
        /// Cached lazily by ExpandCommand so every caller and binding shares one command instance.
        /// </summary>
        private IMvxAsyncCommand _expandCommand;

        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(ExpandableBalanceView), "", BindingMode.TwoWay);

        /// <summary>
        /// The changed callback re-measures only while open; when closed the label height stays at
        /// the 0 left by the collapse animation.
        /// </summary>
        public static readonly BindableProperty DescriptionProperty =
            BindableProperty.Create(nameof(Description), typeof(string), typeof(ExpandableBalanceView), "", BindingMode.TwoWay,
                null, (b, o, n) =>
                {
                    var view = (ExpandableBalanceView) b;
                    if (view._expanded)
                        view.DescriptionLabel.HeightRequest = Mvx.IoCProvider.Resolve<IPlatformService>().GetLabelHeight(
                            view.DescriptionLabel, (int) view.DescriptionLabel.Width);
                });

        /// <summary>
        /// The default is read when the type is initialized, so Application.Current must exist and
        /// its Resources must hold the "Magenta" key by then, or the dictionary lookup fails.
        /// </summary>
        public static readonly BindableProperty AmountColorProperty =
            BindableProperty.Create(nameof(AmountColor), typeof(Color), typeof(ExpandableBalanceView), Application.Current.Resources["Magenta"], BindingMode.TwoWay);

        public static readonly BindableProperty AmountProperty =
            BindableProperty.Create(nameof(Amount), typeof(string), typeof(ExpandableBalanceView), string.Empty, BindingMode.TwoWay);

        /// <summary>
        /// Only a change to true on a closed view starts the command; setting false does nothing
        /// here, so closing always goes through ExpandCommand.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(ExpandableBalanceView), false, BindingMode.TwoWay,
                null, new BindableProperty.BindingPropertyChangedDelegate((b, o, n) =>
                {
                    var view = (ExpandableBalanceView) b;
                    if ((bool) n && !view._expanded)
                        view.ExpandCommand.Execute();
                }));

        public ExpandableBalanceView()
        {
            InitializeComponent();
            // Width changes drive both re-measuring an open label and finishing an expansion that
            // was requested before layout.
            DescriptionLabel.PropertyChanged += DescriptionLabel_PropertyChanged;
        }


        public string Title
        {
            get => (string) GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string Description
        {
            get => (string) GetValue(DescriptionProperty);
            // Bindings call SetValue directly and skip this setter, so bound updates are
            // re-measured by the DescriptionProperty changed callback instead.
            set
            {
                SetValue(DescriptionProperty, value);
                if(_expanded)
                {
                    var newHeight = Mvx.IoCProvider.Resolve<IPlatformService>().GetLabelHeight(DescriptionLabel,
                        (int) DescriptionLabel.Width);
                    DescriptionLabel.HeightRequest = newHeight;
                }
            }
        }

        public Color AmountColor
        {
            get => (Color) GetValue(AmountColorProperty);
            set => SetValue(AmountColorProperty, value);
        }

        public string Amount
        {
            get => (string) GetValue(AmountProperty);
            set => SetValue(AmountProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool) GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        private void DescriptionLabel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Handles the deferred case: ExpandCommand returns early while Width is -1, so once a
            // positive width arrives with IsExpanded already true, expansion is retried here.
            if (e.PropertyName == nameof(DescriptionLabel.Width) && (_expanded || IsExpanded) && DescriptionLabel.Width > 0)
            {
                // Stops a running height animation first so it cannot overwrite the height
                // measured below.
                DescriptionLabel.AbortAnimation("Description");
                if (_expanded)
                    DescriptionLabel.HeightRequest = Mvx.IoCProvider.Resolve<IPlatformService>().GetLabelHeight(DescriptionLabel,
                        (int) DescriptionLabel.Width);
                else
                    ExpandCommand.Execute();
            }
        }

        /// <summary>
        /// Both branches start their height and margin animations without awaiting them. Only the
        /// 250 ms chevron rotation is awaited, so the state flip lands after roughly one animation
        /// length. Example: collapsing from a height of 80 runs height 80→0 and margin 12→0 over
        /// 250 ms at 16 ms per frame.
        /// </summary>
        public IMvxAsyncCommand ExpandCommand => _expandCommand ?? (_expandCommand = new MvxAsyncCommand(async () =>
                                                     {
                                                         // The current height is captured as the start value
                                                         // for the collapse animation.
                                                         var height = DescriptionLabel.HeightRequest;
                                                         // A width of -1 means the label has not been laid
                                                         // out yet, so no height can be measured. Nothing
                                                         // changes here, and the width handler retries later.
                                                         if (DescriptionLabel.Width == -1) return;
                                                         
                                                         if (_expanded)
                                                         {
                                                             DescriptionLabel.Animate("DescriptionMargin",
                                                                 new Animation(d =>
                                                                 {
                                                                     DescriptionLabel.Margin = new Thickness(0, d, 0,0);
                                                                 }, 12, 0, Easing.SpringIn), 
                                                                 rate: 16, length: 250);
                                                             
                                                             DescriptionLabel.Animate("Description",
                                                                 new Animation(d =>
                                                                 {
                                                                     DescriptionLabel.HeightRequest = d;
                                                                 }, height, 0, Easing.SpringIn), 
                                                                 rate: 16, length: 250);
                                                         }
                                                         else
                                                         {
                                                             // Measures the height the full text needs at the
                                                             // current width; the label then animates from 0 up
                                                             // to that value.
                                                             var newHeight = Mvx.IoCProvider.Resolve<IPlatformService>().GetLabelHeight(DescriptionLabel,
                                                                 (int) DescriptionLabel.Width);
                                                             
                                                             DescriptionLabel.Animate("Description",
                                                                 new Animation(d =>
                                                                 {
                                                                     DescriptionLabel.HeightRequest = d;
                                                                 }, 0, newHeight, Easing.SpringIn), 
                                                                 rate: 16, length: 250);
                                                             
                                                             DescriptionLabel.Animate("DescriptionMargin",
                                                                 new Animation(d =>
                                                                 {
                                                                     DescriptionLabel.Margin = new Thickness(0, d, 0,0);
                                                                 }, 0, 12, Easing.SpringIn), 
                                                                 rate: 16, length: 250);
                                                         }
                                                         
                                                         // The rotation direction follows the old state:
                                                         // opening turns the chevron to 180 and closing turns
                                                         // it back to 0.
                                                         if(_expanded)
                                                            await ChevronImage.RotateTo(0, 250);
                                                         else
                                                            await ChevronImage.RotateTo(180, 250);
                        
                                                         // The flip happens after the await, so code reading
                                                         // _expanded during the animation still sees the
                                                         // previous state.
                                                         _expanded = !_expanded;
                                                         // This write re-enters the IsExpanded callback, but
                                                         // _expanded already matches, so the command does not
                                                         // run again. The TwoWay mode pushes the new state
                                                         // back to the binding source.
                                                         IsExpanded = _expanded;
                                                     }));
    }
}
