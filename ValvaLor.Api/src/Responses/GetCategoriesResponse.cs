/*
 * Response typed to Category through the generic ResponseBase, also marked IResponseBase.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class GetCategoriesResponse : ResponseBase<Category>, IResponseBase
    {

    }
}
