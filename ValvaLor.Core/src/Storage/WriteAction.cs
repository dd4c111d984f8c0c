/*
 * Immutable carrier for one serialized DeviceStore snapshot waiting in the write queue.
 */
namespace ValvaLor.Core.Storage
{
    public class WriteAction
    {
        public WriteAction(string json)
        {
            Json = json;
        }

        public string Json { get; }
    }
}
