/*
 * Holds one file attachment, either built locally from bytes or mapped from an API attachment by
 * FromApi. Setting FileName or FileData recomputes ContentType from the file extension and
 * FileNameWithSize from the byte count. Changes to FileName and FileNameWithSize raise
 * PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaLor.Core.Models
{
    public class Attachment : INotifyPropertyChanged
    {
        /// <summary>
        /// Equals 10 × 1024 × 1024 bytes.
        /// </summary>
        public const long MAX_ATTACHMENT_SIZE = 10485760;

        public int? Id { get; set; }
        public bool IsFromApi { get; private set; }
        public DateTime CreatedTime { get; private set; }
        public string Description { get; set; }
        /// <summary>
        /// Byte count of FileData, kept in step by its setter; it is 0 when FileData is null.
        /// </summary>
        private long _fileSize = 0;

        private string _filename;
        public string FileName
        {
            get
            {
                return _filename;
            }
            set
            {
                SetProperty(ref _filename, value);
                UpdateDisplayData();
            }
        }
        private byte[] _fileData;
        public byte[] FileData
        {
            get
            {
                return _fileData;
            }
            set
            {
                _fileData = value;
                _fileSize = _fileData?.Length ?? 0;
                // CreatedTime is reset to the current UTC time whenever data is assigned, null
                // included.
                CreatedTime = DateTime.UtcNow;

                UpdateDisplayData();
            }
        }

        public string ContentType { get; set; }

        private string _fileNameWithSize;
        public string FileNameWithSize
        {
            get
            {
                return _fileNameWithSize;
            }
            private set
            {
                SetProperty(ref _fileNameWithSize, value);
            }
        }

        public string FileUrl { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        private void SetProperty<T>(ref T reference, T value, [CallerMemberName] string propertyName = "")
        {
            reference = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Maps the text after the last dot to a MIME type, and the match is case-sensitive.
        /// "scan.final.pdf" gives application/pdf. "photo.JPG", a name without a dot and a name
        /// ending in a dot all fall back to application/octet-stream.
        /// </summary>
        private string GetContentType(string filename)
        {
            string contentType = "application/octet-stream";

            if (string.IsNullOrEmpty(filename) || !filename.Contains("."))
                return contentType;

            var extension = filename.Substring(filename.LastIndexOf(".") + 1, filename.Length - filename.LastIndexOf(".") - 1);

            switch (extension)
            {
                case "pdf":
                    {
                        contentType = "application/pdf";
                        break;
                    }
                case "jpg":
                case "jpeg":
                case "jpe":
                    {
                        contentType = "image/jpeg";
                        break;
                    }
                case "png":
                    {
                        contentType = "image/png";
                        break;
                    }
            }

            return contentType;
        }

        public Attachment()
        {
        }

        /// <summary>
        /// Uses 1024-based units with up to two decimals: 1536 gives "1.5 KB" and 2621440 gives
        /// "2.5 MB". Anything under 1024 gives "0 Bytes".
        /// </summary>
        private string GetFileSize(long byteCount)
        {
            string size = "0 Bytes";

            if (byteCount >= 1048576.0)
                size = $"{byteCount / 1048576.0:##.##}" + " MB";
            else if (byteCount >= 1024.0)
                size = $"{byteCount / 1024.0:##.##}" + " KB";

            return size;
        }

        private void UpdateDisplayData()
        {
            // Overwrites any ContentType set earlier with the one derived from FileName.
            ContentType = GetContentType(FileName);

            if (_fileSize > 0)
                FileNameWithSize = _filename + " (" + GetFileSize(_fileSize) + ")";
            else
                FileNameWithSize = _filename;
        }

        /// <summary>
        /// FileData is not set here, so the size stays 0 and FileNameWithSize is just the name.
        /// FileName is assigned after ContentType, so the ContentType kept is the one derived from
        /// the extension.
        /// </summary>
        public static Attachment FromApi(ValvaLor.Api.Models.Attachment attachment)
        {
            return new Attachment
            {
                ContentType = attachment.ContentType,
                CreatedTime = attachment.CreatedTime,
                FileName = attachment.FileName,
                Id = attachment.Id,
                FileUrl = attachment.Url,
                IsFromApi = true,
                Description = attachment.Description
            };
        }
    }
}
