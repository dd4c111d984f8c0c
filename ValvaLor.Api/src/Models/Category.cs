/*
 * A named category with lookup name, timestamps, display order and label; Parent and Language are
 * typed as object, so their shape is not fixed here.
 */
using System;

namespace ValvaLor.Api.Models
{
    public class Category
    {
        public int Id { get; set; }

        public string LookupName { get; set; }

        public DateTime CreatedTime { get; set; }

        public DateTime UpdatedTime { get; set; }

        public int DisplayOrder { get; set; }

        public string Name { get; set; }

        public object Parent { get; set; }

        public string LabelText { get; set; }

        public object Language { get; set; }
    }
}
