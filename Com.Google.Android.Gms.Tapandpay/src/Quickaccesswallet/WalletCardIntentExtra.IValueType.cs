// Stand-in for the annotation interface WalletCardIntentExtra.ValueType of Google Pay's quick access wallet:
// its invoker (IValueTypeInvoker) is held, the interface was not.
using Android.Runtime;

namespace Com.Google.Android.Gms.Tapandpay.Quickaccesswallet
{
    public sealed partial class WalletCardIntentExtra
    {
        [Register("com/google/android/gms/tapandpay/quickaccesswallet/WalletCardIntentExtra$ValueType", "", "Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.WalletCardIntentExtra/IValueTypeInvoker")]
        public interface IValueType : Java.Lang.Annotation.IAnnotation { }
    }
}
