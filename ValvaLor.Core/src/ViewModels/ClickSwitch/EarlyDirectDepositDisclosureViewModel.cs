/*
 * Backs a disclosure screen whose one action opens a terms PDF. The constructor stores the
 * injected config, file storage, dialogs and log, and TermsAndConditionsCommand passes them, with
 * NavigationService and GetText, to ShowPDF; the class keeps no other state.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.Logging;
using System;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class EarlyDirectDepositDisclosureViewModel : BaseViewModel, IViewPDFMixin
    {
        /// <summary>
        /// These four fields are read only when passing them on to ShowPDF; nothing else in this
        /// class uses them.
        /// </summary>
        readonly Config _config;
        readonly IFileStorage _fileStorage;
        readonly IDialogs _userDialogs;
        readonly IMvxLog _logging;

        /// <summary>
        /// Like the address explanation screen, this one has no capture id of its own.
        /// </summary>
        protected override string CaptureId => string.Empty;

        public EarlyDirectDepositDisclosureViewModel(Config config,
                                                     IFileStorage fileStorage,
                                                     IDialogs userDialogs,
                                                     IMvxLog logging) : base()
        {
            _config = config;
            _fileStorage = fileStorage;
            _userDialogs = userDialogs;
            _logging = logging;
        }

        public IMvxAsyncCommand TermsAndConditionsCommand
        {
            get
            {
                // A new command is built on each get rather than cached, so every read of the
                // property returns a separate instance.
                return new MvxAsyncCommand(async () =>
                {
                    // Opens the terms PDF at the TermsAndCondition page, with the mixin handling
                    // file storage, dialogs and logging.
                    await this.ShowPDF((int)PageNumber.TermsAndCondition,
                                       _userDialogs,
                                       _config,
                                       _fileStorage,
                                       NavigationService,
                                       GetText,
                                       _logging);
                });
            }
        }
    }
}
