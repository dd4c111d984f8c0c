/*
 * Extension helpers that locate an index or an item within a non-generic IList, returning false
 * instead of throwing when the list is null. The item versions find the item with IndexOf, so with
 * duplicates the first match decides, and then reuse the index checks.
 */
using System.Collections;

namespace ValvaLor.Core.Utils
{
    public static class ListUtils
    {
        public static bool IsSecondToLastMemberOfList(this int position, IList collection) => collection != null && position == ( collection.Count - 2 );
        public static bool IsLastMemberOfList(this int position, IList collection) => collection != null && position == ( collection.Count - 1 );

        public static bool IsSecondToLast<T>(this T record, IList collection)
        {
            if (collection == null) return false;
            var index = collection.IndexOf(record);
            // IndexOf gives -1 for a missing item, and -1 equals Count - 2 in a one-item list, so
            // this guard stops that case from counting as a match.
            if (index < 0) return false;
            return IsSecondToLastMemberOfList(index, collection);
        }

        public static bool IsAtTheTopfTheList<T>(this T record, IList collection)
        {
            if (collection == null) return false;
            var index = collection.IndexOf(record);
            return index == 0;
        }


        public static bool IsLast<T>(this T record, IList collection)
        {
            if (collection == null) return false;
            var index = collection.IndexOf(record);
            if (index < 0) return false;
            return IsLastMemberOfList(index, collection);
        }
    }
}
