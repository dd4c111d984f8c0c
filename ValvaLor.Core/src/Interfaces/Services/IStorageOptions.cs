/*
 * Gives the folder name and directory kind that a file storage call uses.
 */
namespace ValvaLor.Core.Interfaces.Services
{
    public interface IStorageOptions
    {
        string FolderName { get; }
        DirectoryType DirectoryType { get; }
    }
}
