/*
 * A list of category strings plus the shared status members.
 */
using System;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class SupportCategoryResponse: ResponseBase<String>
    {
    }
}
