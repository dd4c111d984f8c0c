using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
	public partial class CCEGeneralSettingsResponse
		: ResponseBase<CCEGeneralSettingCategory>
	{
	}
}
