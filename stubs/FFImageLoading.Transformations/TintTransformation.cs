// Stand-in for FFImageLoading.Transformations.TintTransformation: holds the tint the XAML sets.
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public class TintTransformation : ITransformation
    {
        public string HexColor { get; set; }
        public bool EnableSolidColor { get; set; }
        public string Key => $"TintTransformation,{HexColor},{EnableSolidColor}";
    }
}
