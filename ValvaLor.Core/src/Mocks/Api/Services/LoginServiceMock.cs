/*
 * Stands in for the sign-in service with in-memory state, answering each call as the login screens
 * expect the server to. Authenticate is the hub: it checks refresh tokens, counts down password
 * tries, and either issues tokens or returns an error code. That code routes the flow to the
 * one-time code, ID recovery or lockout. The device token Authenticate last saw becomes the
 * pending device, which the answer check, TrustDevice, UpdateFirstTimeUIEnd and Logout read or
 * trust. Tokens replaces the remembered refresh token on each issue, and Reset returns all state
 * to a fresh start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Shared.Contracts.Storage;

namespace ValvaLor.Core.Mocks.Api.Services
{
    /// <summary>
    /// Mock of ILoginService: the bank's sign-in as the login flow meets it, with no server.
    /// The mock user (UserServiceMock's joesmith1) signs in with MockPassword. An untrusted device
    /// is asked for the one-time code MockOtp, then the security question (answer MockAnswer), whose
    /// right answer asks the app to offer trusting the device (code 26001);
    /// a device trusted at the end of that gets tokens straight away next time. A wrong password
    /// counts down the tries the error names; an unknown login ID leads to ID recovery. Tokens are
    /// unsigned JWTs that expire after an hour.
    /// </summary>
    public class LoginServiceMock : BaseModelMock, ILoginService
    {
        public const string MockUsername = "joesmith1";
        public const string MockPassword = "Password1";
        public const string MockOtp = "123456";
        public const string MockAnswer = "blue";
        /// <summary>
        /// Only this question id is ever asked, and IsRightAnswer accepts no other.
        /// </summary>
        private const int MockQuestionId = 1;
        /// <summary>
        /// Starting at three, the third wrong password reports 0 tries remaining. Every password
        /// sign-in after that is refused as locked until Reset.
        /// </summary>
        private const int MaxTries = 3;
        /// <summary>
        /// ResendSecondaryOtp picks a number by its position among the values, not by key.
        /// </summary>
        private static readonly Dictionary<string, string> PhoneOptions = new Dictionary<string, string> { { "1", "(555) 555-0101" }, { "2", "(555) 555-0102" } };

        /// <summary>
        /// Device tokens that skip the one-time code after a correct password. TrustDevice and
        /// first-time step 3 fill the set; Logout can remove from it, and Reset empties it.
        /// </summary>
        private readonly HashSet<string> _trustedDevices = new HashSet<string>();
        /// <summary>
        /// Last device token seen by Authenticate or a prospect PartnerLogin. It is null when that
        /// request carried none.
        /// </summary>
        private string _pendingDevice;
        /// <summary>
        /// The refresh token currently honored. Each Tokens call replaces it, so only the newest
        /// token refreshes.
        /// </summary>
        private string _refreshToken;
        private int _triesRemaining = MaxTries;
        /// <summary>
        /// Optional. When it is null, a refresh succeeds only with a token this instance issued.
        /// </summary>
        private readonly IDeviceStore _deviceStore;

        /// <summary>
        /// The server outlives the app's process: while this process has given out no refresh token (or
        /// revoked it), the one it gave out before is the one the device kept.
        /// </summary>
        public LoginServiceMock(IDeviceStore deviceStore = null) => _deviceStore = deviceStore;

        public Task<AuthenticateResponse> Authenticate(AuthenticateRequest request, CancellationToken cancellationToken = default)
        {
            // A refresh skips the password path and leaves the try counter alone.
            if (request.GrantType == "refresh_token")
            {
                // Falls back to the stored token only while this instance holds none. A successful
                // refresh issues a new pair, so the presented token stops working.
                _refreshToken ??= _deviceStore?.RefreshToken;
                return Task.FromResult(request.RefreshToken != null && request.RefreshToken == _refreshToken
                    ? Tokens()
                    : new AuthenticateResponse { StatusCode = HttpStatusCode.Unauthorized, Message = "The session has ended." });
            }

            // The re-authentication after the security answer carries only the device token.
            if (request.Username == null && request.DeviceToken != null && request.DeviceToken == _pendingDevice)
                return Task.FromResult(Tokens());

            // Checked before the login ID and password, so a locked account is refused even with
            // the right password.
            if (_triesRemaining == 0)
                return Task.FromResult(Error(20002, "Your account is locked. Call {{CUSTOMER_SERVICE_PHONE}}."));

            // A login ID the bank does not know is sent to ID recovery (code 21000).
            if (!string.Equals(request.Username, MockUsername, StringComparison.OrdinalIgnoreCase))
                return Task.FromResult(Error(21000, "The login ID is not known."));

            // Compared exactly, letter case included. Each miss decrements the count and reports
            // it as TriesRemaining in the error's Params.
            if (request.Password != MockPassword)
            {
                _triesRemaining--;
                return Task.FromResult(Error(23000, "Invalid credentials.", new { TriesRemaining = _triesRemaining }));
            }

            // A correct password restores the full count of tries.
            _triesRemaining = MaxTries;
            if (request.DeviceToken != null && _trustedDevices.Contains(request.DeviceToken))
                return Task.FromResult(Tokens());

            // Remembered even when null. This is the device the answer step checks and the trust
            // calls later add.
            _pendingDevice = request.DeviceToken;
            return Task.FromResult(Error(22001, "A one-time code is needed.", new
            {
                DeviceToken = request.DeviceToken,
                PrimaryPhone = PhoneOptions["1"],
                PhoneOptions
            }));
        }

        /// <summary>
        /// Passes any request whose Otp equals MockOtp, whatever trustDevice says. The success code
        /// sends the flow on to the question step.
        /// </summary>
        public Task<ResponseBase> VerifyOtp(VerifyOtpRequest request, bool trustDevice = false, CancellationToken cancellationToken = default)
            => Task.FromResult(request?.Otp == MockOtp ? Ok((int)ViewModels.Login.LoginResponseDestination.AnswerQuestions) : Fail("Unable to validate code, please try again"));

        public Task<ResponseBase> ResendOtp(CancellationToken cancellationToken = default) => Task.FromResult(Ok((int)ViewModels.Login.LoginResponseDestination.OTPRESEND));

        /// <summary>
        /// The code goes to the option at phoneKey (its index among the options Authenticate gave);
        /// the answer (code 22002) names the primary number, the chosen one when asked to update it.
        /// </summary>
        public Task<ResponseBase> ResendSecondaryOtp(int phoneKey, bool updatePrimary, CancellationToken cancellationToken = default)
        {
            // ElementAtOrDefault gives null for a negative or too-large index, which leads to the
            // failure below.
            var phone = PhoneOptions.Values.ElementAtOrDefault(phoneKey);
            if (phone == null)
                return Task.FromResult(Fail("The number is not one of the options."));
            var response = Ok((int)Helpers.ApiMessageCodes.AuthorizationMessageCode.OtpLicense);
            response.Params = new Dictionary<string, object> { ["primaryPhone"] = updatePrimary ? phone : PhoneOptions["1"], ["phoneOptions"] = JObject.FromObject(PhoneOptions) };
            return Task.FromResult(response);
        }

        /// <summary>
        /// This call and GetQuestion return the same fixed question.
        /// </summary>
        public Task<LoginQuestionResponse> GetLoginQuestion(CancellationToken cancellationToken = default) => Task.FromResult(Question());

        public Task<LoginQuestionResponse> GetQuestion(CancellationToken cancellationToken = default) => Task.FromResult(Question());

        /// <summary>
        /// Checks in order. A wrong answer fails with 23000. A right answer fails with the
        /// TrustDevice code when a pending device exists and is not yet trusted. Otherwise the
        /// answer is plain success.
        /// </summary>
        public Task<ResponseBase> ValidateLoginAnswer(ValidateLoginAnswerRequest request, CancellationToken cancellationToken = default)
            => Task.FromResult(!IsRightAnswer(request) ? Fail("The answer does not match.", 23000)
                : _pendingDevice != null && !_trustedDevices.Contains(_pendingDevice) ? Fail("Trust this device?", (int)Helpers.ApiMessageCodes.AuthorizationMessageCode.TrustDevice) : Ok());

        public Task<ResponseBase> AnswerQuestion(ValidateLoginAnswerRequest request, CancellationToken cancellationToken = default)
            => ValidateLoginAnswer(request, cancellationToken);

        /// <summary>
        /// Echoes the current refresh token, which is null before any tokens are issued and after
        /// Logout or Reset.
        /// </summary>
        public Task<VerifyTokenResponse> VerifyToken(CancellationToken cancellationToken = default)
            => Task.FromResult(new VerifyTokenResponse { StatusCode = HttpStatusCode.OK, Token = _refreshToken });

        /// <summary>
        /// Ends the session by dropping the refresh token. With untrustDevice, the default, the
        /// pending device also loses its trust.
        /// </summary>
        public Task<ResponseBase> Logout(bool untrustDevice = true, string refreshToken = "", CancellationToken cancellationToken = default)
        {
            _refreshToken = null;
            if (untrustDevice && _pendingDevice != null)
                _trustedDevices.Remove(_pendingDevice);
            return Task.FromResult(Ok());
        }

        /// <summary>
        /// Trusts the pending device only when trustDevice is true; the reply is success either
        /// way.
        /// </summary>
        public Task<ResponseBase> TrustDevice(bool trustDevice = false, CancellationToken cancellationToken = default)
        {
            if (trustDevice && _pendingDevice != null)
                _trustedDevices.Add(_pendingDevice);
            return Task.FromResult(Ok());
        }

        public Task<ResponseBase> ValidateTrustedDevice(RegisterDeviceRequest request, bool bioAttempt = false, CancellationToken cancellationToken = default)
            => Task.FromResult(Ok());

        /// <summary>
        /// A new account's first login (with the prospect token its sign-up gave) goes on to the
        /// first-time steps, starting with its security questions. A partner's sign-in gets tokens
        /// when its access token is an unexpired JWT naming the partner user it carries.
        /// </summary>
        public Task<AuthenticateResponse> PartnerLogin(PartnerLoginRequest request, CancellationToken cancellationToken = default)
        {
            // Any grant other than prospect, including a null request, is checked as a partner
            // sign-in.
            if (request?.GrantType != "prospect")
                return Task.FromResult(IsPartnerSignIn(request?.PartnerToken) ? Tokens()
                    : new AuthenticateResponse { StatusCode = HttpStatusCode.Unauthorized, Message = "The partner sign-in is not valid." });
            // The new account's device becomes pending, so first-time step 3 can trust it.
            _pendingDevice = request.DeviceToken;
            return Task.FromResult(Error((int)Helpers.ApiMessageCodes.AuthorizationMessageCode.FtSecurityQuestions, "Set up your security questions."));
        }

        /// <summary>
        /// Returns the given code itself as the partner token.
        /// </summary>
        public Task<PartnerTokenResponse> PartnerOauth(string code, CancellationToken cancellationToken = default)
            => Task.FromResult(new PartnerTokenResponse { StatusCode = HttpStatusCode.OK, Token = code });

        /// <summary>
        /// Both biometric switches issue tokens for any request, which replaces the refresh token.
        /// </summary>
        public Task<AuthenticateResponse> SwitchToNonBio(AuthenticateRequest request, CancellationToken cancellationToken = default) => Task.FromResult(Tokens());

        public Task<AuthenticateResponse> SwitchToBio(AuthenticateRequest request, CancellationToken cancellationToken = default) => Task.FromResult(Tokens());

        public Task<ResponseBase> ActivityBioLogin(CancellationToken cancellationToken = default) => Task.FromResult(Ok());

        /// <summary>
        /// Only the mock login ID, in any letter case, starts a reset.
        /// </summary>
        public Task<ResponseBase> ResetPasswordInit(ForgotUserPassRequest request, CancellationToken cancellationToken = default)
            => Task.FromResult(string.Equals(request?.UserLogin, MockUsername, StringComparison.OrdinalIgnoreCase) ? Ok() : Fail("No user matches those details."));

        public Task<ResponseBase> ResetPasswordVerifyToken(ResetPasswordVerifyRequest request, CancellationToken cancellationToken = default) => Task.FromResult(Ok());

        public Task<ResponseBase> ResetPasswordOtpVerify(VerifyOtpWithResetPasswordRequest request, CancellationToken cancellationToken = default) => Task.FromResult(Ok());

        public Task<ResponseBase> UpdateFirstTimeUIStart(FirstTimeUIRequest request, CancellationToken cancellationToken = default) => Task.FromResult(Ok());

        /// <summary>
        /// The first-time steps in order: security questions (step 1), bank secrecy questions (2), then
        /// biometrics or device trust (3), which trusts the device when asked.
        /// </summary>
        public Task<ResponseBase> UpdateFirstTimeUIEnd(FirstTimeUIRequest request, CancellationToken cancellationToken = default)
        {
            // Only step 3 with trustDevice set trusts the pending device. Each reply carries the
            // code of the next step; step 3 and unknown ids get plain success.
            if (request?.FirstTimeUIStepId == 3 && request.trustDevice && _pendingDevice != null)
                _trustedDevices.Add(_pendingDevice);
            return Task.FromResult(request?.FirstTimeUIStepId switch
            {
                1 => Ok((int)Helpers.ApiMessageCodes.AuthorizationMessageCode.FtBSAQuestions),
                2 => Ok((int)Helpers.ApiMessageCodes.AuthorizationMessageCode.FtTrustDevice),
                _ => Ok()
            });
        }

        public Task<SecurityQuestionsResponse> GetSecurityQuestionsAll(CancellationToken cancellationToken = default)
            => Task.FromResult(new SecurityQuestionsResponse
            {
                new SecurityQuestion { securityQuestionId = 1, interpolationText = "What is your favorite color?" },
                new SecurityQuestion { securityQuestionId = 2, interpolationText = "What was the name of your first pet?" },
                new SecurityQuestion { securityQuestionId = 3, interpolationText = "In what city were you born?" },
                new SecurityQuestion { securityQuestionId = 4, interpolationText = "What was your first car?" }
            });

        public Task<ResponseBase> ResetSecurityQuestions(ResetSecurityQuestionsRequest[] request, CancellationToken cancellationToken = default) => Task.FromResult(Ok());

        public Task<PersonSecurityQuestionResetResponse> LoginResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken = default) => Task.FromResult(ResetResponse());

        public Task<PersonSecurityQuestionResetResponse> LoginConfirmResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken = default) => Task.FromResult(ResetResponse());

        public Task<PersonSecurityQuestionResetResponse> ResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken = default) => Task.FromResult(ResetResponse());

        public Task<PersonSecurityQuestionResetResponse> ConfirmResetSecurityQuestionsAndAnswers(PersonSecurityQuestionResetRequest request, CancellationToken cancellationToken = default) => Task.FromResult(ResetResponse());

        public Task<CountryCodesResponse> GetISOCountryCodes(CancellationToken cancellationToken = default)
            => Task.FromResult(new CountryCodesResponse
            {
                new CountryCode { CountryName = "Canada", Alpha3Code = "CAN" },
                new CountryCode { CountryName = "Germany", Alpha3Code = "DEU" },
                new CountryCode { CountryName = "Mexico", Alpha3Code = "MEX" },
                new CountryCode { CountryName = "United Kingdom", Alpha3Code = "GBR" }
            });

        /// <summary>
        /// Clears only the in-memory state. The device store is untouched, so a later refresh can
        /// still match a token kept there.
        /// </summary>
        public override void Reset()
        {
            _trustedDevices.Clear();
            _pendingDevice = null;
            _refreshToken = null;
            _triesRemaining = MaxTries;
        }

        private static bool IsPartnerSignIn(string partnerToken)
        {
            try
            {
                // A null token parses as an empty object, which has no access_token, so the check
                // returns false.
                var token = Newtonsoft.Json.Linq.JObject.Parse(partnerToken ?? "{}");
                var parts = ((string)token["access_token"])?.Split('.');
                if (parts == null || parts.Length < 2)
                    return false;
                // Turns base64url into standard base64. The padding below rounds the length up to
                // a multiple of four, so a 22-character payload gets two '='.
                var payload = parts[1].Replace('-', '+').Replace('_', '/');
                var claims = Newtonsoft.Json.Linq.JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))));
                // Requires a non-empty sub equal to the outer user_id and an exp later than now. A
                // missing exp compares as false.
                return !string.IsNullOrEmpty((string)claims["sub"]) && (string)claims["sub"] == (string)token["user_id"]
                    && (long?)claims["exp"] > DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            }
            catch (Exception e) when (e is JsonException || e is FormatException || e is ArgumentException)
            {
                // Malformed JSON, base64 or claim values count as a refused sign-in instead of
                // throwing.
                return false;
            }
        }

        /// <summary>
        /// The answer is trimmed and compared ignoring case, so " Blue " passes. The question id
        /// must also be the fixed one.
        /// </summary>
        private static bool IsRightAnswer(ValidateLoginAnswerRequest request)
            => request != null && request.QuestionId == MockQuestionId && string.Equals(request.Answer?.Trim(), MockAnswer, StringComparison.OrdinalIgnoreCase);

        private static LoginQuestionResponse Question() => new LoginQuestionResponse
        {
            StatusCode = HttpStatusCode.OK,
            QuestionId = MockQuestionId,
            Question = "What is your favorite color?",
            IsCardActivatedUser = true
        };

        private static PersonSecurityQuestionResetResponse ResetResponse()
            => new PersonSecurityQuestionResetResponse { StatusCode = HttpStatusCode.OK, IsValid = true, Name = MockUsername };

        private static ResponseBase Ok() => new ResponseBase { StatusCode = HttpStatusCode.OK };

        private static ResponseBase Ok(int code) => new ResponseBase { StatusCode = HttpStatusCode.OK, Code = code };

        /// <summary>
        /// Answers BadRequest with code 0 unless a code is given.
        /// </summary>
        private static ResponseBase Fail(string message, int code = 0)
            => new ResponseBase { StatusCode = HttpStatusCode.BadRequest, Code = code, Message = message };

        /// <summary>
        /// A sign-in refusal as the server words it: the JSON error the login flow reads.
        /// </summary>
        private static AuthenticateResponse Error(int code, string message, object parameters = null) => new AuthenticateResponse
        {
            StatusCode = HttpStatusCode.BadRequest,
            Code = code,
            Message = message,
            Error = JsonConvert.SerializeObject(new { Code = code, Message = message, Params = parameters })
        };

        /// <summary>
        /// Every issue replaces the remembered refresh token with a new 32-hex-digit GUID, so
        /// earlier refresh tokens stop working. The access token expires an hour out, matching
        /// ExpiresIn 3600.
        /// </summary>
        private AuthenticateResponse Tokens()
        {
            _refreshToken = Guid.NewGuid().ToString("N");
            return new AuthenticateResponse
            {
                StatusCode = HttpStatusCode.OK,
                AccessToken = Jwt(DateTimeOffset.UtcNow.AddHours(1)),
                RefreshToken = _refreshToken,
                ExpiresIn = 3600,
                TokenType = "Bearer"
            };
        }

        /// <summary>
        /// Encodes header and payload as base64url JSON with the padding trimmed, and leaves the
        /// part after the final dot empty. This is the form IsPartnerSignIn decodes.
        /// </summary>
        private static string Jwt(DateTimeOffset expires)
        {
            string Part(object value) => Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)))
                .TrimEnd('=').Replace('+', '-').Replace('/', '_');
            return Part(new { alg = "none", typ = "JWT" }) + "." + Part(new { sub = MockUsername, exp = expires.ToUnixTimeSeconds() }) + ".";
        }
    }
}
