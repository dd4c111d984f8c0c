using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
	public partial class ApiCardResponse
		: ResponseBase<Card>, IResponseBase
	{ 

	}

}
