/*
 * Plain data for one promotion entry: image, title, description, button text, a width and an
 * MvvmCross async command.
 */
using MvvmCross.Commands;

namespace ValvaLor.Core.Models.Dashboard
{
    public class PromotionModel
    {
        public string Image { get; set; }
        
        public string Title { get; set; }
        
        public string Description { get; set; }
        
        public string ButtonText { get; set; }
        
        public double Width { get; set; }
        
        public IMvxAsyncCommand PromoCommand { get; set; }
    }
}
