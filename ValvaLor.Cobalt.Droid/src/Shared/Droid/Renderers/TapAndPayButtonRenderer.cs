/*
 * Renders a Forms TapAndPayButton as a native view inflated from the "add_to_googlepay_button"
 * layout, and runs the element's Command when the view is clicked.
 */
using System;
using Android.Content;
using Android.Views;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Shared.Droid.Services;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ValvaLor.Core.Controls.TapAndPayButton), typeof(ValvaLor.Shared.Droid.Renderers.TapAndPayButtonRenderer))]

namespace ValvaLor.Shared.Droid.Renderers
{
    public class TapAndPayButtonRenderer : ViewRenderer<TapAndPayButton, View>
    {
        readonly ILayoutManager _layoutManager;

        public TapAndPayButtonRenderer(Context context)
            : base(context)
        {
            _layoutManager = Mvx.IoCProvider.Resolve<ILayoutManager>();
        }

        protected override void OnElementChanged(ElementChangedEventArgs<TapAndPayButton> e)
        {
            base.OnElementChanged(e);

            // The view is built only on the first element change, so a reused renderer keeps one
            // view and one Click subscription.
            if (Control is null)
            {
                // The layout id is looked up by name at runtime through ILayoutManager.
                int layoutId = _layoutManager.GetLayoutByName("add_to_googlepay_button");
                View view = LayoutInflater.From(Context).Inflate(layoutId, null, false);
                SetNativeControl(view);
                view.Click += View_Click;
            }
        }

        void View_Click(object sender, EventArgs e)
        {
            // The Command is executed with a null parameter, and nothing runs when no element is
            // attached.
            Element?.Command.Execute(null);
        }
    }
}
