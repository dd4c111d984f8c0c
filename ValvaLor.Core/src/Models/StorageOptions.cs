/*
 * Names a folder and a directory type, and the directory type defaults to ApplicationData.
 */
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Models
{
    public class StorageOptions : IStorageOptions
    {
        public DirectoryType DirectoryType { get; set; } = DirectoryType.ApplicationData;
        public string FolderName { get; set; }
    }
}
