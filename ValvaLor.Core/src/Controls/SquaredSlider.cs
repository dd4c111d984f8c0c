/*
 * A Slider that carries a bindable DepositAccount and re-raises each of its own value changes as
 * OnSplitValueChanged, attaching that account to the old and new values so a handler can tell
 * which account's slider moved.
 */
using ValvaLor.Api.Models.ClickSwitch;
using System;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class SquaredSlider : Slider
    {
        public static readonly BindableProperty DepositAccountProperty =
      BindableProperty.Create("DepositAccount", typeof(DepositAccount), typeof(SquaredSlider), default(DepositAccount),
                                defaultBindingMode: BindingMode.OneWay);

        public DepositAccount DepositAccount
        {
            get { return (DepositAccount)GetValue(DepositAccountProperty); }
            set { SetValue(DepositAccountProperty, value); }
        }

        public event EventHandler<SplitValueEventArgs> OnSplitValueChanged;
        public SquaredSlider()
        {
            ValueChanged += SquaredSlider_ValueChanged;
        }

        private void SquaredSlider_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // DepositAccount is read at the moment of each change, so a change raised before the
            // binding sets it carries the property's default value.
            OnSplitValueChanged?.Invoke(this, new SplitValueEventArgs(DepositAccount, e.OldValue, e.NewValue));
        }
    }
}
