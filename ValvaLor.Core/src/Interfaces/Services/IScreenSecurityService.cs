/*
 * Declares a pair of calls that obscure and unobscure the screen.
 */
namespace ValvaLor.Core.Interfaces.Services
{
    public interface IScreenSecurityService
    {
        void ObscureScreen();
        void UnobscureScreen();
    }
}
