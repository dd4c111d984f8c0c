// Stand-in for Plugin.Permissions.Abstractions: only the kept-out AtmFinderViewModel names it; nothing built calls it.
namespace Plugin.Permissions.Abstractions
{
}
