/*
 * Wraps a Thread record for display, adding change-notifying expand state and line-count tracking.
 * FromComment marks the record external when its ContactName differs from the given id and picks
 * the sender name from that. It then copies the record's fields and builds HTML message text.
 * Setting LineCount also sets ExpandableComment.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using ValvaLor.Core.Converters;
using System.ComponentModel;

namespace ValvaLor.Core.ViewModels.Support
{
    public class DisplayComment : Thread, INotifyPropertyChanged
    {
        private bool _isExpanded;
        private bool _expandableComment;
        private int _lineCount;

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                _isExpanded = value;
                OnPropertyChanged();
            }
        }

        public bool ExpandableComment
        {
            get => _expandableComment; 
            set { _expandableComment = value; OnPropertyChanged(); }
        }

        public int LineCount
        {
            get => _lineCount;
            set
            {
                _lineCount = value;
                // More than two lines makes the comment expandable: 3 gives true and 2 gives
                // false. ExpandableComment raises its own notification before LineCount's.
                ExpandableComment = _lineCount > 2;
                OnPropertyChanged();
            }
        }

        public bool IsExternal { get; set; }

        public string Title { get; set; }

        public string SentBy { get; set; }

        public static DisplayComment FromComment(Thread comment, int rightNowId, string userName, string specialistName)
        {
            // Only a ContactName equal to the id's text counts as internal. Any other value, null
            // included, is external and takes the specialist name.
            var isExternal = comment.ContactName != rightNowId.ToString();

            var sentBy = userName;
            if (isExternal)
            {
                sentBy = specialistName;
            }
            // Null text is replaced on the passed-in comment itself, so the caller's object
            // changes and the Replace call below always gets a string.
            if (comment.MessageText == null) comment.MessageText = string.Empty;
            // Newlines become "<br />" before HTML processing, so "a\nb" is passed on as "a<br
            // />b".
            var displayComment = new DisplayComment
            {
                Id = comment.Id,
                ContactName = comment.ContactName,
                IsExternal = isExternal,
                SentBy = sentBy,
                CreatedTime = comment.CreatedTime,
                MessageText = HtmlLabelConverter.ProcessHtml((comment.MessageText).Replace("\n", "<br />"), false, true)
            };

            return displayComment;
        }
    }
}
