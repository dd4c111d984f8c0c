// Stand-in for CarouselView.FormsPlugin.Android.CarouselViewRenderer: Init registers nothing, since
// CarouselViewControl is a Forms ContentView showing its current page.
namespace CarouselView.FormsPlugin.Android
{
    public class CarouselViewRenderer
    {
        public static void Init()
        {
        }
    }
}
