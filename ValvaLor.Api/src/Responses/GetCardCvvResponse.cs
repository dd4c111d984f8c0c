/*
 * Response holding a card's Cvv as a plain string.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
	public partial class GetCardCvvResponse
		: ResponseBase, IResponseBase
	{
		public string Cvv { get; set; }
	}

}
