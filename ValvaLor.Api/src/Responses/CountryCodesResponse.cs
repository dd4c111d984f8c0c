/*
 * Response typed to CountryCode through the generic ResponseBase, also marked IResponseBase.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
	public class CountryCodesResponse
		: ResponseBase<CountryCode>, IResponseBase
	{
	}
}
