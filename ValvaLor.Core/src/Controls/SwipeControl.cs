/*
 * Lets the user drag the height of MoveableContainer with one finger, between a lower bound (its
 * HeightRequest when first measured) and an upper bound (OutsideContainer's height minus
 * TopHeightGap). Pan updates change HeightRequest directly, and on release SnapToGrid animates to
 * one end: it follows the swipe direction for quick gestures and uses the midpoint between the
 * bounds for slower ones. The bounds are computed once, on the first positive Height of
 * OutsideContainer, so TopHeightGap and MoveableContainer need to be set before that. IsMoving and
 * Status flow out to the binding source, and SlideFunction hands out a delegate for sliding from
 * code.
 */
using System;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class SwipeControl : ContentView
    {
        private bool _initialized;
        private double _topHeight;
        private double _midway;
        private double _fromTop;
        private double _initialHeight;
        /// <summary>
        /// On Android this accumulates the running TotalY values; on other platforms it holds the
        /// last TotalY, so that each update can take a difference from it. Its sign at Completed
        /// picks the snap direction.
        /// </summary>
        private double _yMovement;
        private DateTime _start;
        /// <summary>
        /// On Android, Move flips this on each call, so only every other Running update is applied;
        /// other platforms pass overrideBuffer and always apply.
        /// </summary>
        private bool _buffer;
        private const string _animationName = "MoveAnimation";

        public enum Direction
        {
            Up,
            Down
        }

        static void TopHeightGapPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var swipe = (SwipeControl)bindable;
            // The gap is read only in SetBoundaries, so a change after the bounds are set does not
            // move the upper bound.
            swipe._fromTop = (double)newValue;
        }

        static void OnMoveableContainerPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var swipe = (SwipeControl)bindable;
            swipe.MoveableContainerView = (View)newValue;
        }

        static void OnOutsideContainerPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            SwipeControl control = (SwipeControl)bindable;
            var outsideContainerView = control.OutsideContainerView = (View)newValue;

            if (outsideContainerView != null)
                outsideContainerView.PropertyChanged += (s, a) =>
                {
                    // The moveable container's HeightRequest at the time of this Height change
                    // becomes the lower bound.
                    if (a.PropertyName == "Height") control.SetBoundaries(control.MoveableContainerView.HeightRequest);
                };
        }

        void SetBoundaries(double initialHeight)
        {
            // Once initialized, later height changes of the outside container leave the bounds as
            // they are.
            if (_initialized) return;

            var outsideContainerView = OutsideContainerView;

            if (outsideContainerView.Height > 0)
            {
                var outsideContainerViewHeight = outsideContainerView.Height;
                _topHeight = outsideContainerViewHeight - _fromTop;
                // Halfway between the lower bound and the outside height; for example, an outside
                // height of 800 and an initial height of 200 give 300 + 200 = 500, and with a gap
                // of 100 _topHeight is 700.
                _midway = (outsideContainerViewHeight - initialHeight) / 2 + initialHeight;
                _initialHeight = initialHeight;
                _initialized = true;
            }
        }

        View MoveableContainerView
        {
            get;
            set;
        }

        View OutsideContainerView
        { 
            get; set;
        }

        public bool IsMoving
        {
            get { return (bool)GetValue(IsMovingProperty); }
            set { SetValue(IsMovingProperty, value); }
        }

        public Direction Status
        {
            get { return (Direction)GetValue(StatusProperty); }
            set { SetValue(StatusProperty, value); }
        }

        public View MoveableContainer
        {
            get { return (View)GetValue(MoveableContainerProperty); }
            set { SetValue(MoveableContainerProperty, value); }
        }

        public View OutsideContainer
        {
            get { return (View)GetValue(OutsideContainerProperty); }
            set { SetValue(OutsideContainerProperty, value); }
        }

        public double TopHeightGap
        {
            get { return (double)GetValue(TopHeightGapProperty); }
            set { SetValue(TopHeightGapProperty, value); }
        }

        public static readonly BindableProperty OutsideContainerProperty =
            BindableProperty.Create("OutsideContainer", typeof(View), typeof(SwipeControl), default(View), defaultBindingMode: BindingMode.OneWay, propertyChanged: OnOutsideContainerPropertyChanged);

        public static readonly BindableProperty MoveableContainerProperty =
            BindableProperty.Create("MoveableContainer", typeof(View), typeof(SwipeControl), default(View), defaultBindingMode: BindingMode.OneWay, propertyChanged: OnMoveableContainerPropertyChanged);

        public static readonly BindableProperty TopHeightGapProperty =
            BindableProperty.Create("TopHeightGap", typeof(double), typeof(SwipeControl), 0.0, defaultBindingMode: BindingMode.OneWay, propertyChanged: TopHeightGapPropertyChanged);

        public static readonly BindableProperty IsMovingProperty =
            BindableProperty.Create("IsMoving", typeof(bool), typeof(SwipeControl), default(bool), defaultBindingMode: BindingMode.OneWayToSource);

        public static readonly BindableProperty StatusProperty =
            BindableProperty.Create("Status", typeof(Direction), typeof(SwipeControl), Direction.Down, defaultBindingMode: BindingMode.OneWayToSource);

        /// <summary>
        /// OneWayToSource pushes the delegate assigned in the constructor out to the binding
        /// source, which can then call it to slide up or down.
        /// </summary>
        public static readonly BindableProperty SlideFunctionProperty =
            BindableProperty.Create("SlideFunction", typeof(Action<Direction>), typeof(SwipeControl), default(Action<Direction>), defaultBindingMode: BindingMode.OneWayToSource);

        public SwipeControl()
        {
            var panGesture = new PanGestureRecognizer
            {
                TouchPoints = 1
            };
            panGesture.PanUpdated += PanGestureRecognizer_PanUpdated;
            GestureRecognizers.Add(panGesture);
            SlideFunction = direction =>
            {
                // Already at the requested end: no animation runs, and a PropertyChanged for
                // IsMoving is raised without changing its value.
                if ((direction == Direction.Up && MoveableContainerView?.Height == _topHeight) || (direction == Direction.Down && MoveableContainerView?.Height == _initialHeight))
                {
                    OnPropertyChanged("IsMoving");
                    return;
                }
                
                IsMoving = true;
                MoveAnimation(MoveableContainerView, direction);
            };

        }

        private void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Running)
            {
                if (Device.RuntimePlatform == "Android")
                {
                    // Android passes the cumulative TotalY straight to Move, filtered by _buffer.
                    _yMovement += e.TotalY;
                    Move(MoveableContainerView, e.TotalY);
                    return;
                }

                // The difference from the previous update gives this step's movement; TotalY going
                // from 10 to 25 yields 15.
                var totalTouch = e.TotalY - _yMovement;
                _yMovement = e.TotalY;
                if ((totalTouch > 3) || (totalTouch < 3)) Move(MoveableContainerView, totalTouch, true);
            }
            else if (e.StatusType == GestureStatus.Started)
            {
                // The start time lets SnapToGrid tell a quick flick from a slow drag.
                _start = DateTime.UtcNow;
                IsMoving = true;
            }
            else if (e.StatusType == GestureStatus.Completed)
            {
                var totalTime = DateTime.UtcNow.Subtract(_start);
                // A positive total means the finger moved down, which shrinks the panel. A gesture
                // with no net movement skips the snap, so IsMoving is not reset here.
                if (_yMovement != 0) SnapToGrid(MoveableContainerView, _yMovement > 0 ? Direction.Down : Direction.Up, totalTime);
                _yMovement = 0;
            }
        }

        private void Move(View container, double translationY, bool overrideBuffer = false)
        {
            if (container != null && (!_buffer || overrideBuffer))
            {
                // Dragging up gives a negative translation, which grows the height: 200 minus -30
                // gives 230. The height is clamped at the lower bound.
                if (container.HeightRequest - translationY < _initialHeight)
                    container.HeightRequest = _initialHeight;
                else
                    container.HeightRequest -= translationY;

                _buffer = true;
                return;
            }

            _buffer = false;
        }

        private void SnapToGrid(View container, Direction direction, TimeSpan totalTime)
        {
            var height = container.Height;
            // In a drag longer than 900 ms, the end is chosen by position: a 1.2 s drag ending at
            // height 550 with a midway of 500 goes Up. Quicker gestures follow the swipe
            // direction.
            if (totalTime > TimeSpan.FromMilliseconds(900))
            {
                if (height > _midway) MoveAnimation(container, Direction.Up);
                else MoveAnimation(container, Direction.Down);
            }
            else
            {
                MoveAnimation(container, direction);
            }
        }


        public Action<Direction> SlideFunction
        {
            get { return (Action<Direction>)GetValue(SlideFunctionProperty); }
            set { SetValue(SlideFunctionProperty, value); }
        }

        private void MoveAnimation(View container, Direction direction)
        {
            // Cancels any running slide so two animations do not both write HeightRequest.
            container.AbortAnimation(_animationName);

            var animation = new Animation((d) => container.HeightRequest = d, container.Height, direction == Direction.Up ? _topHeight : _initialHeight, Easing.CubicOut);
                // Steps every 16 ms over 250 ms; the finished callback publishes the reached end
                // as Status and clears IsMoving.
                animation.Commit(container, _animationName, 16, 250, null, (d, b) =>
                {
                    Status = direction;
                    IsMoving = false;
                });
        }
    }
}
