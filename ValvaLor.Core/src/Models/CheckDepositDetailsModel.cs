/*
 * Bindable details of a check deposit: a title, the CheckTransactionSummary, and the front and
 * back check images as bytes. Each setter goes through MvvmCross SetProperty, which raises
 * PropertyChanged only when the new value differs.
 */
using ValvaLor.Api.Models;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Models
{
    public class CheckDepositDetailsModel : MvxNotifyPropertyChanged
    {
        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        private CheckTransactionSummary _summary;
        public CheckTransactionSummary Summary
        {
            get => _summary;
            set => SetProperty(ref _summary, value);
        }

        /// <summary>
        /// Arrays compare by reference, so editing the bytes in place raises nothing.
        /// </summary>
        private byte[] _frontCheckImage;
        public byte[] FrontCheckImage
        {
            get => _frontCheckImage;
            set => SetProperty(ref _frontCheckImage, value);
        }

        private byte[] _backCheckImage;
        public byte[] BackCheckImage
        {
            get => _backCheckImage;
            set => SetProperty(ref _backCheckImage, value);
        }
    }
}
