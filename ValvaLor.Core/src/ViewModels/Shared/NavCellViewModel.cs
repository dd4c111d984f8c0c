/*
 * Backs one cell in a navigation list, holding its name, detail text and selection state through
 * the base SetProperty, and building an accessibility hint from a localized prefix plus the name.
 * The generic subclass implements Navigate by asking the navigation service to open the view model
 * given as its type argument.
 */
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Shared
{
    public abstract class NavCellViewModel : BaseViewModel
    {
        string _name;
        string _detail;
        bool _selected;

        public abstract Task Navigate();

        public string Name 
        { 
            get => _name; 

            set => SetProperty(ref _name, value);
        }

        public string NameHint 
        { 
            // Rebuilt on every read, so it follows the current Name; a null Name leaves only the
            // prefix and a trailing space.
            get => _textProvider.GetText("Shared", "GoToPrefix_A11y_Hint") + ' ' + Name; 
        }

        public string Detail 
        { 
            get => _detail; 
            
            set => SetProperty(ref _detail, value); 
        }

        public bool IsSelected 
        { 
            get => _selected; 

            set => SetProperty(ref _selected, value); 
        }
    }

    public class NavCellViewModel<TViewModel> : NavCellViewModel where TViewModel : BaseViewModel
    {
        protected override string CaptureId => 
            string.Empty;   // -- override with specific CaptureId on each derived class to capture with AppCenter

        public override async Task Navigate()
        {
            await NavigationService.Navigate<TViewModel>();
        }
    }
}
