/*
 * Contract with one member, a read-write Authorities string.
 */
namespace ValvaLor.Shared.Droid.Services
{
    public interface IFileProviderService
    {
        string Authorities { get; set; }
    }
}
