/*
 * Adds a ShowPDF extension to any type marked with the empty IViewPDFMixin interface. It opens an
 * external link in the platform handler; otherwise it downloads the document bytes, writes them to
 * a temporary file and navigates to the PDF view. A download failure is logged and shown as an
 * alert, and no file is written.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels
{
    public interface IViewPDFMixin
    {
    }

    public static class ViewPDFMixin
    {
        public static async Task ShowPDF(this IViewPDFMixin instance, int pdfId, IDialogs userDialogs, Config config, IFileStorage fileStorage, IMvxNavigationService navigationService, Func<string, string, string> getText, IMvxLog logging)
        {
            // Single throws when no configured document, or more than one, has this id.
            var document = config.Documents.Single(x => x.Id == pdfId);
            if (document.ExternalWebLink)
            {
                Mvx.IoCProvider.Resolve<IPlatformService>().OpenUri(document.Url);
                return;
            }

            userDialogs.ShowLoading();
            var httpClient = new HttpClient();
            // Stays null when the download throws, which makes the method return after the alert.
            byte[] bytes = null;
            try
            {
                bytes = await httpClient.GetByteArrayAsync(document.Url);
            }
            catch (Exception ex)
            {
                logging.ErrorException($"PDF download failed. pdfId = {pdfId}", ex);
                await userDialogs.AlertAsync(getText.Invoke("ViewPDFMixin","NetworkErrorMessage"), getText.Invoke("ViewPDFMixin","NetworkErrorTitle"));
            }
            finally
            {
                 // Hides the loading indicator on both success and failure.
                 userDialogs.HideLoading();
            }

            if (bytes == null)
                return;

            var options = new StorageOptions {DirectoryType = DirectoryType.Temporary};
            // The name comes from the local time to the second, so two downloads within the same
            // second produce the same name.
            var filename = "Document" + DateTime.Now.ToString("ddMMyyyyhhmmss") + ".pdf";
            var filenameAndPath = fileStorage.WriteAsBytes(filename, bytes, options);
            userDialogs.HideLoading();
            await navigationService.Navigate<PDFViewModel, PDFFileView>(new PDFFileView {Uri = filenameAndPath, Title =getText.Invoke("ViewPDFMixin","Title")});
        }
    }
}
