namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// A change of the person's physical and mailing addresses, as both API versions send it.
    /// </summary>
    public interface IUpdateAddressesRequest
    {
    }
}
