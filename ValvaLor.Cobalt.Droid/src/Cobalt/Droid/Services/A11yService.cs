/*
 * Changes how an Android view is announced to accessibility services. UpdateControl takes a
 * platform view and installs a delegate that holds the requested control type, clickability,
 * description and hint. Android calls that delegate whenever it builds the view's accessibility
 * node. The delegate applies only the values that were supplied, on top of the default node.
 */
using Android.Views;
using Android.Views.Accessibility;
using Android.OS;
using ValvaLor.Core.Interfaces.Services;
using Android.Content;

namespace ValvaLor.Cobalt.Droid.Services
{
    public class A11yService : IA11yService
    {
        public void UpdateControl(object element, ControlType controlType, bool? isClickable, string description, string hint)
        {

            // Anything that is not an Android View is ignored silently. Each call replaces any
            // earlier delegate on the view, so settings from an earlier call are not merged in.
            var control = element as View;
            if (control == null) 
                return;

            var accessibilityDelegate = new AccessibilityDelegate(controlType, isClickable, description, hint);
            control.SetAccessibilityDelegate(accessibilityDelegate);
        }

        private class AccessibilityDelegate : View.AccessibilityDelegate
        {
            private ControlType _controlType;
            private bool? _isClickable;
            private string _description;
            private string _hint;
            public AccessibilityDelegate(ControlType controlType, bool? isClickable, string description, string hint)
            {
                _controlType = controlType;
                _isClickable = isClickable;
                _description = description;
                _hint = hint;
            }

            public override void OnInitializeAccessibilityNodeInfo(View host, AccessibilityNodeInfo info)
            {
                // The base call fills the default node first, so the overrides below win. A
                // Default type, null clickability or blank text keeps the default value.
                base.OnInitializeAccessibilityNodeInfo(host, info);

                if (_controlType != ControlType.Default)
                    SetControlType(info, _controlType);

                // Clickability is set on the host view itself, not on the node, so it also changes
                // how the view really responds to clicks.
                if (_isClickable != null)
                    SetIsClickable(host, _isClickable.Value);

                if (!string.IsNullOrWhiteSpace(_description))
                    SetDescription(info, _description);

                // HintText exists only from API 26, so older devices skip the hint.
                if (!string.IsNullOrWhiteSpace(_hint) && (int)Build.VERSION.SdkInt >= 26)
                    SetHint(info, _hint);
            }

            private void SetControlType(AccessibilityNodeInfo info, ControlType controlType)
            {
                switch (controlType)
                {
                    // Reports the node as a standard button and marks it clickable, so screen
                    // readers announce it and offer it as a button.
                    case ControlType.Button:
                        info.ClassName = "android.widget.Button";
                        info.Clickable = true;
                        break;
                    // Strips the progress, selection, granularity, scroll, select and
                    // clear-selection actions, so accessibility services cannot act on the slider
                    // through them.
                    case ControlType.SnapSlider:
                        info.RemoveAction(AccessibilityNodeInfo.AccessibilityAction.ActionSetProgress);
                        info.RemoveAction(AccessibilityNodeInfo.AccessibilityAction.ActionSetSelection);
                        info.RemoveAction(AccessibilityNodeInfo.AccessibilityAction.ActionNextAtMovementGranularity);
                        info.RemoveAction(AccessibilityNodeInfo.AccessibilityAction.ActionPreviousAtMovementGranularity);
                        info.RemoveAction(AccessibilityNodeInfo.AccessibilityAction.ActionScrollForward);
                        info.RemoveAction(AccessibilityNodeInfo.AccessibilityAction.ActionSelect);
                        info.RemoveAction(AccessibilityNodeInfo.AccessibilityAction.ActionClearSelection);
                        break;
                }                
            }

            private void SetIsClickable(View host, bool isClickable)
            {
                host.Clickable = isClickable;
            }

            private void SetDescription(AccessibilityNodeInfo info, string description)
            {
                info.ContentDescription = description;
            }

            private void SetHint(AccessibilityNodeInfo info, string hint)
            {
                info.HintText = hint;
            }
        }
    }
}
