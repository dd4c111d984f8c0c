/*
 * Declares initialization and a non-SSO login start that takes username and password and returns a
 * string.
 */
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.StateMachines
{
    public interface ILoginWireup
    {
        Task Initialize();
        Task<string> NonSsoLoginStart(string username, string password);
    }
}
