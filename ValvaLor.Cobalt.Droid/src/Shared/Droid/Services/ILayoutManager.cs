/*
 * Resolves a string name to an int for layouts, strings and ids.
 */
namespace ValvaLor.Shared.Droid.Services
{
    public interface ILayoutManager
    {
        int GetLayoutByName(string name);

        int GetStringByName(string name);

        int GetIdByName(string name);
    }
}
