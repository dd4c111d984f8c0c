/*
 * Runs service calls for model classes through one wrapper. It checks a configuration maintenance
 * flag, awaits the call, and logs server errors that the response carries. It also turns
 * maintenance mode and cancellation into synthetic responses instead of exceptions. Maintenance
 * mode also updates the login state machine and opens the maintenance alert screen.
 */
using ValvaLor.Api.Exceptions;
using ValvaLor.Api.Responses;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using Refit;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Core.Interfaces.StateMachines;
using MvvmCross;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.Views.Support;
using ValvaLor.Core.ViewModels.Support;

namespace ValvaLor.Core.ModelLayer
{
    public class BaseModel
    {
        private readonly Config _config;
        private readonly IMvxLog _mvxLog;
        private readonly IMvxNavigationService _navigationService;

        public BaseModel(IMvxLog logService, IMvxNavigationService mvxNavigationService, Config config)
        {
            _mvxLog = logService;
            _navigationService = mvxNavigationService;
            _config = config;
        }

        public virtual void Reset()
        {

        }

        /// <summary>
        /// The login state machine is resolved from the IoC container at call time. Its maintenance
        /// flag is set before navigating, so it is already on when the alert screen opens.
        /// </summary>
        private async Task LaunchMaintenanceUI(MaintenanceOngoingException ex)
        {
            var loginStateMachine = Mvx.IoCProvider.Resolve<ILoginStateMachine>();
            await loginStateMachine.DataProcess(data => Task.FromResult(data.SetIsInMaintenanceMode(true)));
            await _navigationService.Navigate<MaintenanceAlertViewModel>();
        }

        /// <summary>
        /// T needs a parameterless constructor so the catch blocks can build fallback responses
        /// with only a status code set.
        /// </summary>
        public async Task<T> ValvaLorAPIService<T>(Func<Task<T>> serviceMethod) where T : IResponseBase, new()
        {
            try
            {
                // Any missing config section counts as no maintenance. When the flag is true the
                // service method is never invoked.
                if (_config?.ValvaLor?.Development?.OngoingMaintenance == true) throw new MaintenanceOngoingException();
                var returnValue = await serviceMethod();

                // Only a 500 response that carries a HandledException is logged. In every case the
                // response is returned as received.
                if (returnValue?.StatusCode == HttpStatusCode.InternalServerError && returnValue?.HandledException != null)
                {
                    // If the delegate's method name can't be read, the log uses "Not found".
                    string methodName = serviceMethod?.Method?.Name?.ToString() ?? "Not found";

                    var extras = new Dictionary<string, string>();
                    extras.Add("Method", methodName);
                    extras.Add("Exception Message", returnValue.HandledException.Message);
                    extras.Add("Response Message", returnValue.Message ?? "");
                    extras.Add("Inner Exception", returnValue.HandledException.InnerException?.Message ?? "");

                    switch (returnValue)
                    {
                        // Authentication failures get no logging here.
                        case AuthenticateResponse _:
                            // Handling Authentication Erroring separately
                            break;

                        // Refit ApiExceptions get a distinct log message from other handled
                        // exceptions.
                        case object _ when returnValue.HandledException is ApiException e:
                            _mvxLog.LogException(new Exception("Refit Api Exception: " + methodName), "", extras);
                            break;
                        default:
                            // Default logging
                            _mvxLog.LogException(new Exception("ResilientExecute Error: " + methodName), "", extras);
                            break;
                    }
                }

                return returnValue;
            }
            catch (MaintenanceOngoingException ex)
            {
                await LaunchMaintenanceUI(ex);
                // Callers can tell maintenance apart from other failures by the 503 status code or
                // the "Maintenance" entry in Params.
                var response = new T() { StatusCode = HttpStatusCode.ServiceUnavailable };
                response.Params =  new Dictionary<string, object>() { { "Maintenance", true } } ;
                return response;
            }
            catch (TaskCanceledException ex)
            {
                // A cancelled or timed-out task becomes a 408 response and is not logged.
                return new T() { StatusCode = HttpStatusCode.RequestTimeout };
            }
            catch (Exception cts)
            {
                // Any other exception has its message logged and is rethrown with its original
                // stack.
                _mvxLog.Error(cts.Message);
                throw;
            }
        }

    }
}
