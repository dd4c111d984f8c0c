/*
 * Shows a line-link error screen whose texts and buttons depend on the second string of the tuple
 * passed in. Prepare maps that code to a header, descriptions and up to two actions. The primary
 * and secondary commands just invoke whichever Func it stored. Codes not listed get the same texts
 * and action as "systemerror". The first tuple item is not read.
 */
using System;
using System.Threading.Tasks;

using ValvaLor.Core.ViewModels.Perks.Modal;

using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Perks
{
    public class PerksLineLinkErrorViewModel : BaseViewModel<Tuple<string, string>>
    {
        public PerksLineLinkErrorViewModel() : base(null, false)
        {
        }

        protected override string CaptureId { get => string.Empty; }
        public string Header { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }

        #region Commands

        private IMvxAsyncCommand _primaryCommand;
        private string _primaryText;
        private IMvxAsyncCommand _secondaryCommand;
        private string _secondaryText;

        #endregion

        public override void Prepare(Tuple<string, string> parameter)
        {
            // ToLower makes "SystemError" match "systemerror". A null tuple or a null Item2 throws
            // NullReferenceException.
            switch (parameter.Item2.ToLower())
            {
                case "nontmo":

                    Header = GetText("PerksLineLinkNotActiveFailTitle"); 
                    Description = GetText("PerksLineLinkNotActiveFailDescription1"); 
                    // Only this case sets Description2; every other case leaves it null.
                    Description2 = GetText("PerksLineLinkNotActiveFailDescription2"); 
                    PrimaryText = GetText("PerksLineLinkNotActiveTryAgainButton"); 
                    Primary = TryAgain;
                    SecondaryText = GetText("PerksLineLinkNotActiveClose");  
                    Secondary = Dismiss;

                    break;

                // Single-action case: no secondary text or action is set, so SecondaryCommand does
                // nothing.
                case "systemerror":
                    Header = GetText("PerksLineLinkConnectionFailTitle");  
                    Description = GetText("PerksLineLinkConnectionFailDescription");
                    PrimaryText = GetText("PerksLineLinkConnectionFailButton"); 
                    Primary = Dismiss;
                    break;

                case "cancel":
                    Header = GetText("PerksLineLinkCanceledTitle");      
                    Description = GetText("PerksLineLinkCanceledDescription");   
                    PrimaryText = GetText("PerksLineLinkNotActiveTryAgainButton");
                    Primary = TryAgain;
                    SecondaryText = GetText("PerksLineLinkNotActiveClose");  
                    Secondary = Dismiss;
                    break;
                
                // Produces exactly the same texts and actions as "cancel".
                case "maxotp":
                    Header = GetText("PerksLineLinkCanceledTitle");      
                    Description = GetText("PerksLineLinkCanceledDescription");   
                    PrimaryText = GetText("PerksLineLinkNotActiveTryAgainButton");
                    Primary = TryAgain;
                    SecondaryText = GetText("PerksLineLinkNotActiveClose");  
                    Secondary = Dismiss;
                    break;
                
                case "alreadylinked":
                    Header = GetText("PerksLineLinkAlreadyLinkedTitle");     
                    Description = GetText("PerksLineLinkAlreadyLinkedDescription"); 
                    PrimaryText = GetText("PerksLineLinkAlreadyLinkedGotIt");  
                    Primary = Dismiss;
                    break;

                // Produces exactly the same texts and action as "systemerror".
                default:
                    Header = GetText("PerksLineLinkConnectionFailTitle");  
                    Description = GetText("PerksLineLinkConnectionFailDescription");
                    PrimaryText = GetText("PerksLineLinkConnectionFailButton");
                    Primary = Dismiss;
                    break;
            }
        }

        #region Primary Command

        /// <summary>
        /// Pushes the prompt screen, then removes this error screen, so going back from the prompt
        /// skips the error.
        /// </summary>
        protected async Task TryAgain()
        {
            await NavigationService.Navigate<PerksLineLinkPromptViewModel>();
            NavigationService.RemovePreviousPage(typeof(PerksLineLinkErrorViewModel));
        }

        public async Task Dismiss()
        {
            await NavigationService.Close();
        }
 
        /// <summary>
        /// Null until Prepare runs; PrimaryCommand then does nothing.
        /// </summary>
        public Func<Task> Primary { get; protected set; }
        /// <summary>
        /// Never assigned here, so the can-execute check falls back to true.
        /// </summary>
        public Func<object, bool> PrimaryCanExecute { get; protected set; }

        public IMvxAsyncCommand PrimaryCommand
        {
            get => _primaryCommand ?? (_primaryCommand = new MvxAsyncCommand(async () =>
            {
                if (Primary != null) await Primary();
            }, () => PrimaryCanExecute?.Invoke(null) ?? true));
        }

        public virtual string PrimaryText
        {
            get => _primaryText;
            // The protected setter raises change notification. Header and the description
            // properties are plain auto-properties and do not; they rely on being set in Prepare
            // before binding.
            protected set => SetProperty(ref _primaryText, value);
        }
        
        #endregion

        #region Secondary Command

        /// <summary>
        /// Left null for the single-action codes "systemerror", "alreadylinked" and unknown codes.
        /// </summary>
        public Func<Task> Secondary { get; protected set; }
        public Func<object, bool> SecondaryCanExecute { get; protected set; }

        public IMvxAsyncCommand SecondaryCommand
        {
            get => _secondaryCommand ?? (_secondaryCommand = new MvxAsyncCommand(async () =>
            {
                if (Secondary != null) await Secondary();
            }, () => SecondaryCanExecute?.Invoke(null) ?? true));
        }

        public string SecondaryText
        {
            get => _secondaryText;
            protected set => SetProperty(ref _secondaryText, value);
        }
        #endregion
    }
}
