using System;
using System.IO;
using Android.Content;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using static System.Environment;

namespace ValvaLor.Shared.Droid.Services
{
    /// <summary>
    /// Every read, write and delete goes through one shared lock, so file operations on a single
    /// instance run one at a time.
    /// </summary>
    public class FileStorage : IFileStorage
    {
        private readonly Context _context;

        private readonly object _fileLock = new object();

        public FileStorage(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// ApplicationData and UserData share the documents folder, Temporary uses the app cache, and AssetResource
        /// has no path because it reads from the asset store.
        /// </summary>
        public string GetLocalPath(DirectoryType type)
        {
            switch (type)
            {
                case DirectoryType.ApplicationData:
                case DirectoryType.UserData:
                    return GetFolderPath(SpecialFolder.MyDocuments);
                case DirectoryType.Temporary:
                    return _context.CacheDir.Path;
                case DirectoryType.AssetResource:
                    return string.Empty;
                default:
                    throw new ArgumentException("DirectoryType option provided is not supported");
            }
        }

        /// <summary>
        /// Returns the file contents in bytes
        /// </summary>
        /// <param name="filename">The filename, with the extension.</param>
        /// <returns>Bytes of the file contents</returns>
        public byte[] ReadAsBytes(string filename, IStorageOptions options)
        {
            // This locks all threads for writing until the write has completed.
            // We need to do this because we're dealing with raw file operations.
            // If we get too many operations all at once it can crash the local service.
            // This isn't even close to ideal as we don't need to stop threads that want to read
            // but it is was is needed to allow the service to remain stable.
            // To do this right we need to implement a queue where readers are in one queue and
            // writers are in another with only being able to write if the reader queue is empty and
            // the writer queue has a single item.
            lock (_fileLock)
            {
                var filePath = GenerateFullPath(filename, options);

                // AssetResource files are opened by their bare filename from the app assets, and the
                // computed path is ignored.
                if (options.DirectoryType == DirectoryType.AssetResource)
                {
                    var assets = _context.Assets;

                    using var assetStreamReader = new StreamReader(assets.Open(filename));
                    {
                        byte[] bytes = null;

                        using var memoryStream = new MemoryStream();
                        assetStreamReader.BaseStream.CopyTo(memoryStream);
                        
                        bytes = memoryStream.ToArray();
                        return bytes;
                    }
                }

                // A byte order mark at the start of the file is stripped, so the string read later
                // decodes as clean UTF-8.
                var data = File.ReadAllBytes(filePath)?.CleanByteOrderMark();
                return data;
            }
        }

        /// <summary>
        /// Returns the file contents in string
        /// </summary>
        /// <param name="filename">The filename, with the extension.</param>
        /// <returns>String of the file contents</returns>
        public string ReadAsString(string filename, IStorageOptions options)
        {
            var bytes = ReadAsBytes(filename, options);

            // A null byte array becomes an empty string instead of throwing.
            return bytes is null ? string.Empty : System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Sets the content of a file to an array of bytes
        /// </summary>
        /// <param name="filename">The filename, with the extension.</param>
        /// <param name="data">Bytes</param>
        public string WriteAsBytes(string filename, byte[] data, IStorageOptions options)
        {
            /*  This locks all threads for writing until the write has completed.
                We need to do this because we're dealing with raw file operations.
                If we get too many operations all at once it can crash the local service.
                This isn't even close to ideal as we don't need to stop threads that want to read
                but it is was is needed to allow the service to remain stable.
                To do this right we need to implement a queue where readers are in one queue and
                writers are in another with only being able to write if the reader queue is empty and
                the writer queue has a single item. */

            lock (_fileLock)
            {
                // Null data writes nothing and returns an empty path, not null.
                if (data is null) return string.Empty;

                // handle a folder name if specified
                if (!string.IsNullOrEmpty(options.FolderName))
                {
                    var folderPath = Path.Combine(GetLocalPath(options.DirectoryType),
                        !string.IsNullOrEmpty(options.FolderName) ? options.FolderName : "");

                    // The folder is created before the write so that WriteAllBytes does not fail
                    // on a missing directory, and creating it again when it already exists has no
                    // effect.
                    Directory.CreateDirectory(folderPath);
                }

                var filePath = GenerateFullPath(filename, options);
                File.WriteAllBytes(filePath, data);

                return filePath;
            }
        }

        /// <summary>
        /// Sets the content of a file to a string
        /// </summary>
        /// <param name="filename">The filename, with the extension.</param>
        /// <param name="data">Text</param>
        public string WriteAsString(string filename, string data, IStorageOptions options)
        {
            return WriteAsBytes(filename, System.Text.Encoding.UTF8.GetBytes(data), options);
        }

        public void Delete(string filename, IStorageOptions options)
        {
            // This locks all threads for writing until the write has completed.
            // We need to do this because we're dealing with raw file operations.
            // If we get too many operations all at once it can crash the local service.
            // This isn't even close to ideal as we don't need to stop threads that want to read
            // but it is was is needed to allow the service to remain stable.
            // To do this right we need to implement a queue where readers are in one queue and
            // writers are in another with only being able to write if the reader queue is empty and
            // the writer queue has a single item.
            lock (_fileLock)
            {
                var filePath = GenerateFullPath(filename, options);
                File.Delete(filePath);
            }
        }

        private string GenerateFullPath(string filename, IStorageOptions options)
        {
            var filePath = string.Empty;

            switch (options.DirectoryType)
            {
                case DirectoryType.ApplicationData:
                    filePath = filename;
                    break;
                case DirectoryType.UserData:
                    // Only the UserData case adds FolderName to the path; Temporary ignores it even
                    // though WriteAsBytes creates that folder.
                    filePath = Path.Combine(GetLocalPath(options.DirectoryType), !string.IsNullOrEmpty(options.FolderName) ? options.FolderName : "", filename);
                    break;
                case DirectoryType.Temporary:
                    filePath = Path.Combine(GetLocalPath(options.DirectoryType), filename);
                    break;
                case DirectoryType.AssetResource:
                    filePath = string.Empty;
                    break;
                default:
                    throw new ArgumentException("DirectoryType option provided is not supported");
            }
            return filePath;
        }

        /// <summary>
        /// FileExists does not take the lock, so its answer can change while a write is running.
        /// </summary>
        public bool FileExists(string filename, IStorageOptions options)
        {
            var filePath = GenerateFullPath(filename, options);
            return File.Exists(filePath);
        }
    }
}
