using System.Threading.Tasks;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Shared.Droid.Utils
{
    /// <summary>
    /// Talks to Samsung Pay for WalletService: its status, whether the card is in it, adding a card.
    /// Each call answers through the listener it is given. Samsung Pay is not on this device, so every
    /// call answers SamsungNotSupported.
    /// </summary>
    public static class SamsungPayUtils
    {
        public static void GetSamsungPayStatus(SamsungPayListener listener) => listener.OnStatus(WalletStatus.SamsungNotSupported);

        public static void IsCardInWallet(SamsungPayListener listener) => listener.OnStatus(WalletStatus.SamsungNotSupported);

        public static void AddCard(string encryptedPayload, SamsungPayListener listener) => listener.OnStatus(WalletStatus.SamsungNotSupported);
    }

    /// <summary>
    /// Completes the waiting task with the status Samsung Pay reports.
    /// </summary>
    public abstract class SamsungPayListener
    {
        readonly TaskCompletionSource<WalletStatus> _completion;

        protected SamsungPayListener(TaskCompletionSource<WalletStatus> completion) => _completion = completion;

        public void OnStatus(WalletStatus status) => _completion.TrySetResult(status);
    }

    public class SamsungPayStatusListener : SamsungPayListener
    {
        public SamsungPayStatusListener(TaskCompletionSource<WalletStatus> completion) : base(completion) { }
    }

    public class SamsungPayGetAllCardsListener : SamsungPayListener
    {
        public SamsungPayGetAllCardsListener(TaskCompletionSource<WalletStatus> completion) : base(completion) { }
    }

    public class SamsungPayAddCardListener : SamsungPayListener
    {
        public SamsungPayAddCardListener(TaskCompletionSource<WalletStatus> completion) : base(completion) { }
    }
}
