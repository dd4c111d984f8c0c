// Stand-in for namespaces of Xamarin.CommunityToolkit that the project's files import without
// calling anything in them; each holds one empty class so that the namespace exists.
namespace Xamarin.CommunityToolkit.Extensions
{
    public static class NavigableElementExtensions
    {
    }
}

namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XamlHelpers
    {
    }
}
