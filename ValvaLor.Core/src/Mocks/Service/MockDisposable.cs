/*
 * An IDisposable whose Dispose does nothing, for places that need a disposable handle.
 */
using System;
namespace ValvaLor.Core.Mocks.Service
{
    public class MockDisposable:IDisposable
    {
        public void Dispose() { }
    }
}
