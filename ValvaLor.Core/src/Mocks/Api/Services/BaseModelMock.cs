/*
 * Gives each service mock a Reset that does nothing unless a subclass overrides it.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public abstract class BaseModelMock : IBaseModel
    {
        public virtual void Reset()
        {

        }
    }
}
