// Stand-in for Plugin.Connectivity.Abstractions: only the kept-out AtmFinderViewModel names it; nothing built calls it.
namespace Plugin.Connectivity.Abstractions
{
}
