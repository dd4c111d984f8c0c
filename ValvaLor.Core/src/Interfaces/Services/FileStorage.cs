/*
 * Declares file reads, writes, deletes and existence checks by file name, each placed by an
 * IStorageOptions folder and directory kind, plus resolving a directory kind's local path.
 */
using System;

namespace ValvaLor.Core.Interfaces.Services
{
    /// <summary>
    /// Values are powers of two, so kinds combine; ApplicationData | Temporary is 9.
    /// </summary>
    [Flags]
    public enum DirectoryType
    {
        ApplicationData = 1,
        UserData = 2,
        AssetResource = 4,
        Temporary = 8
    }

    public interface IFileStorage
    {
        string ReadAsString(string filename, IStorageOptions options);
        byte[] ReadAsBytes(string filename, IStorageOptions options);
        string WriteAsString(string filename, string data, IStorageOptions options);
        string WriteAsBytes(string filename, byte[] data, IStorageOptions options);
        string GetLocalPath(DirectoryType type);
        void Delete(string filename, IStorageOptions options);
        bool FileExists(string filename, IStorageOptions options);
    }
}
