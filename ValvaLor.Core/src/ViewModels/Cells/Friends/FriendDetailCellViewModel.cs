/*
 * List-cell data for a friend: a phone number and an id. Navigate returns null, so the cell
 * defines no navigation.
 */
using ValvaLor.Core.ViewModels.Shared;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Cells.Friends
{
    public class FriendDetailCellViewModel : NavCellViewModel
    {
        protected override string CaptureId { get { return string.Empty; } }

        public string PhoneNumber { get; set; }

        public long PersonFriendId { get; set; }

        public override Task Navigate()
        {
            return null;
        }
    }
}
