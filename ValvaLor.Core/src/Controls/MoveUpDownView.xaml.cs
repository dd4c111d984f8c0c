/*
 * Animates an entry of a StackLayout one place up or down. A tap looks up the bound PassedParent
 * in Container.Children, takes its neighbour, and moves the two views toward each other with
 * TranslateTo and FadeTo, using the bindable timing and distance values. The view only applies
 * translations and never reorders Container.Children itself. When the animations finish, it raises
 * Action with a MoveUpDownEventArgs that carries the bound SplitAccountModel and -1 for up or +1
 * for down. PassedParent and Container must both be set before a tap.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Core.Controls.MoveUpDown;
using FFImageLoading.Forms;

namespace ValvaLor.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoveUpDownView : ContentView
    {

        /// <summary>
        /// Raised only after a finished move, and only when BindingContext is exactly a
        /// SplitAccountModel.
        /// </summary>
        public event EventHandler Action;

        /// <summary>
        /// Registered under the name PassedParent. The entry it holds must be a direct child of
        /// Container, because its index there is read before any check.
        /// </summary>
        public readonly static  BindableProperty ParentProperty = BindableProperty.Create(
                "PassedParent",
                typeof(View),
                typeof(MoveUpDownView));

        public readonly static BindableProperty ContainerProperty = BindableProperty.Create(
                "Container",
                typeof(StackLayout),
                typeof(MoveUpDownView));

        /// <summary>
        /// The int properties get no default value, so until they are set they read 0 and the
        /// animations have zero length.
        /// </summary>
        public readonly static BindableProperty TranslateToTimeProperty = BindableProperty.Create(
                "TranslateToTime",
                typeof(int),
                typeof(MoveUpDownView));

        public readonly static BindableProperty FadeTimeProperty = BindableProperty.Create(
                "FadeTime",
                typeof(int),
                typeof(MoveUpDownView));

        /// <summary>
        /// Vertical distance the selected entry translates: negated for up, used as is for down.
        /// </summary>
        public readonly static BindableProperty YLocationToMoveToProperty = BindableProperty.Create(
                "YLocationToMoveTo",
                typeof(int),
                typeof(MoveUpDownView));

        public MoveUpDownView()
        {
            InitializeComponent();
        }

        public View PassedParent
        {
            get { return (View)GetValue(MoveUpDownView.ParentProperty); }
            set { SetValue(MoveUpDownView.ParentProperty, value); }
        }

        public StackLayout Container
        {
            get { return (StackLayout)GetValue(MoveUpDownView.ContainerProperty); }
            set { SetValue(MoveUpDownView.ContainerProperty, value); }
        }

        public int TranslateToTime
        {
            get { return (int)GetValue(MoveUpDownView.TranslateToTimeProperty); }
            set { SetValue(MoveUpDownView.TranslateToTimeProperty, value); }
        }

        public int FadeTime
        {
            get { return (int)GetValue(MoveUpDownView.FadeTimeProperty); }
            set { SetValue(MoveUpDownView.FadeTimeProperty, value); }
        }

        public int YLocationToMoveTo
        {
            get { return (int)GetValue(MoveUpDownView.YLocationToMoveToProperty); }
            set { SetValue(MoveUpDownView.YLocationToMoveToProperty, value); }
        }

        /// <summary>
        /// The handler is async void, so Action fires only after every animation completes, and the
        /// tap source does not wait for it.
        /// </summary>
        public async void UpSelected_Tapped(object sender, EventArgs e)
        {
            View selectedParent = PassedParent;
            int indexOfSelectItem = Container.Children.IndexOf(selectedParent);
            View selectedView = Container.Children[indexOfSelectItem];

            int itemCount = Container.Children.Count;

            // Returns when the entry is already first (index 0) or the list has fewer than two
            // children.
            if (indexOfSelectItem <= 0 || itemCount < 2)
                return;

            View upperItemView = Container.Children[indexOfSelectItem - 1];

            // Offset from the upper neighbour to the selected entry. For example, selected at Y
            // 180 under a neighbour at Y 120 gives 60, so the neighbour slides down 60.
            double selectedViewX = selectedView.X - upperItemView.X;
            double selectedViewY = selectedView.Y - upperItemView.Y;

            // All four animations start together. The casts to uint need non-negative times, since
            // -1 would become 4294967295 ms.
            await Task.WhenAll
            (
                upperItemView.FadeTo(1, (uint)FadeTime),
                selectedView.TranslateTo(0, 0 - YLocationToMoveTo, (uint)TranslateToTime),
                upperItemView.TranslateTo(selectedViewX, selectedViewY, (uint)TranslateToTime),
                upperItemView.FadeTo(0, (uint)FadeTime)
            );

            // An exact type match, so a subclass of SplitAccountModel raises no event.
            if (BindingContext.GetType().Equals(typeof(SplitAccountModel)))
            {
                if (BindingContext is SplitAccountModel splitAccountModel)
                {
                    var moveUpDownEventArgs = new MoveUpDownEventArgs(splitAccountModel, -1);

                    Action?.Invoke(this, moveUpDownEventArgs);
                }
            }
        }

        /// <summary>
        /// Mirrors UpSelected_Tapped, using the lower neighbour and reporting +1.
        /// </summary>
        public async void DownSelected_Tapped(object sender, EventArgs e)
        {
            View selectedElementParent = PassedParent;
            int indexOfSelectItem = Container.Children.IndexOf(selectedElementParent);
            View selectedView = Container.Children[indexOfSelectItem];

            int itemCount = Container.Children.Count;

            // Returns when the entry is last or the list has fewer than two children. For example,
            // with 3 children, index 2 returns.
            if (indexOfSelectItem >= itemCount - 1 || itemCount < 2)
                return;

            View lowerItemView = Container.Children[indexOfSelectItem + 1];

            double selectedViewX = selectedView.X - lowerItemView.X;
            // The offset from the lower neighbour to the selected entry is used as its translation
            // target, e.g. Y 120 above Y 180 gives -60.
            double selectedViewY = selectedView.Y - lowerItemView.Y;

            // The selected entry moves down by YLocationToMoveTo while the neighbour moves up to
            // the selected entry's position.
            await Task.WhenAll
            (
                lowerItemView.FadeTo(1, (uint)FadeTime),
                selectedView.TranslateTo(0, YLocationToMoveTo, (uint)TranslateToTime),
                lowerItemView.TranslateTo(selectedViewX, selectedViewY, (uint)TranslateToTime),
                lowerItemView.FadeTo(0, (uint)FadeTime)
            );

            // The as cast cannot give null here, because the exact type has already matched.
            if (BindingContext.GetType().Equals(typeof(SplitAccountModel)))
            {
                SplitAccountModel splitAccountModel = BindingContext as SplitAccountModel;
                MoveUpDownEventArgs moveUpDownEventArgs = new MoveUpDownEventArgs(splitAccountModel, +1);

                Action?.Invoke(this, moveUpDownEventArgs);
            }
        }
    }
}
