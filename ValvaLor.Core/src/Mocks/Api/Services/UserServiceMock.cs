/*
 * Serves a fixed person, their settings, app settings, notifications and security questions in
 * place of the real user service. The constructor fills several response objects once. Later calls
 * return those same instances, sometimes after rewriting fields on them, so a change a caller
 * makes to a returned object shows up in later results. Notification greetings read the first name
 * from the shared person response at call time. Every update, OTP and flag call ignores its
 * arguments and returns success.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Enums;
using OptionType = ValvaLor.Api.Enums.NotificationOptionType;

namespace ValvaLor.Core.Mocks.Api.Services
{
    public class UserServiceMock : BaseModelMock, IUserService
    {
        /// <summary>
        /// GetPersonApplicationSettings refills this object on every call and returns the same
        /// instance each time.
        /// </summary>
        private readonly GetPersonApplicationSettingsResponse _appSettingsResponse;
        /// <summary>
        /// This is built once. GetPerson stamps the status and trust flag on it, and
        /// GetPersonNotifications reads its FirstName into greetings.
        /// </summary>
        private readonly PersonResponse _personResponse;
        /// <summary>
        /// GetPersonSettings returns this object unchanged, the same instance on every call.
        /// </summary>
        private readonly PersonSettingsResponse _personSettingsResponse;
        /// <summary>
        /// This single OK instance is shared by all the plain update, OTP and flag methods, so each
        /// of them returns the very same object.
        /// </summary>
        private readonly ResponseBase _successResponse;
        /// <summary>
        /// UpdateAddresses reuses this object and rewrites its code and Params on every call.
        /// </summary>
        private readonly UpdateAddressResponse _updateAddressResponse;
        /// <summary>
        /// UpdateEmailPhone reuses this object and rewrites its code and Params on every call.
        /// </summary>
        private readonly ResponseBase _updateEmailPhoneResponse;

        /// <summary>
        /// This runs once per instance and creates every shared response, so each mock instance has
        /// its own set and calls on one instance don't affect another.
        /// </summary>
        public UserServiceMock()
        {
            _appSettingsResponse = new GetPersonApplicationSettingsResponse();
            _updateAddressResponse = new UpdateAddressResponse();
            _updateEmailPhoneResponse = new ResponseBase();
            
            // The person fields are assigned only here; afterwards only the status and trust flag
            // change, and only GetPerson changes them.
            _personResponse = new PersonResponse();
            _personResponse.AlternateEmail = "mocked@mail.example";
            _personResponse.AlternatePhone = "8888889999";
            _personResponse.FirstName = "Joe";
            _personResponse.LastName = "Smith";
            _personResponse.MiddleName = "David";
            _personResponse.NickName = "Joey";
            _personResponse.PersonId = 1;
            _personResponse.PrimaryEmail = "mocked@mail.example";
            _personResponse.PrimaryPhone = "9999999999";
            _personResponse.Username = "joesmith1";
            _personResponse.VIP = false;
            _personResponse.TrueName = "Sam";
            _personResponse.EmbossName = "Sam Smith";
            _personResponse.LegalNameIncluded = true;

            // One Address object is given to both the mailing and the physical address below, so
            // editing one through a returned settings response also edits the other.
            var mailingAdddress = new Address();
            mailingAdddress.AddressLine1 = "100 main street";
            mailingAdddress.AddressLine2 = "";
            mailingAdddress.AddressTypeId = 1;
            mailingAdddress.CityName = "Lancaster";
            mailingAdddress.CityStateZip = "Lancaster, PA 17601";
            mailingAdddress.StateCode = "PA";
            mailingAdddress.Street = "Main";
            mailingAdddress.ZipCode = "17601";
            
            // The settings carry their own phone and email values, set independently of the
            // contact values on the person response.
            _personSettingsResponse = new PersonSettingsResponse();
            _personSettingsResponse.PrimaryPhone = "8888888888";
            _personSettingsResponse.AlternatePhone = "9999999999";
            _personSettingsResponse.PrimaryEmail = "a@b.com";
            _personSettingsResponse.AlternateEmail = "x@y.com";
            _personSettingsResponse.MailingAddress = mailingAdddress;
            _personSettingsResponse.PhysicalAddress = mailingAdddress;

            // This carries only the OK status, with no code or message.
            _successResponse = new ResponseBase
            {
                StatusCode = HttpStatusCode.OK
            };
        }

        /// <summary>
        /// Whatever answers are passed in, the reply holds the already-created code (the enum value
        /// cast to int) and its matching message text, so callers always see the answers as already
        /// set up.
        /// </summary>
        public Task<ResponseBase> CreateSecurityQuestionAnswersBatch(IEnumerable<SecurityQuestionAnswer> answers, CancellationToken cancellationToken = default(CancellationToken))
        {
            var mockedData = new ResponseBase()
            {
                Code = (int) ResponseCode.UserSecurityQuestionsAlreadyCreated,
                Message = "USER_SECURITY_QUESTIONS_ALREADY_CREATED"
            };
            
            return Task.FromResult(mockedData);
        }

        /// <summary>
        /// The trust flag and status are set on the shared instance on every call and that same
        /// object is returned. Fields a caller changes on it therefore persist into later calls and
        /// into the notification greetings.
        /// </summary>
        public Task<PersonResponse> GetPerson(CancellationToken cancellationToken = default(CancellationToken))
        {
            _personResponse.IsTrusted = true;
            _personResponse.StatusCode = HttpStatusCode.OK;
            return Task.FromResult(_personResponse);
        }

        /// <summary>
        /// Builds the fourteen application settings with Ids 1 to 14 and puts them in the shared
        /// response instance in place of any earlier ones.
        /// </summary>
        public Task<GetPersonApplicationSettingsResponse> GetPersonApplicationSettings(CancellationToken cancellationToken = default(CancellationToken))
        {
            // Each setting carries an Id, a key name, a description and its value as a string, so
            // flags arrive as "true" or "false" text that callers must parse.
            var mockedData = new List<PersonApplicationSetting>();
         
            var language = new PersonApplicationSetting();
            language.Id = 1;
            language.Name = "LANGUAGE";
            language.Description = "USERS SELECTED LANGUAGE";
            language.Value = "en";

            var alertMethod = new PersonApplicationSetting();
            alertMethod.Id = 2;
            alertMethod.Name = "ALERT METHOD";
            // The description lists the four allowed delivery targets, and the mock picks the
            // primary phone.
            alertMethod.Description = "ALERT DELIVERY METHOD [PRIMARY_EMAIL, ALTERNATE_EMAIL, PRIMARY_PHONE, ALTERNATE_PHONE]";
            alertMethod.Value = "PRIMARY_PHONE";

            var otpAlways = new PersonApplicationSetting();
            otpAlways.Id = 3;
            otpAlways.Name = "OTP_ALWAYS";
            otpAlways.Description = "User will always require an OTP when logging in";
            otpAlways.Value = "true";

            var securityQuestionsAlways = new PersonApplicationSetting();
            securityQuestionsAlways.Id = 4;
            securityQuestionsAlways.Name = "SECURITY_QUESTIONS_ALWAYS";
            securityQuestionsAlways.Description = "User will always require the secrity questions";
            securityQuestionsAlways.Value = "true";

            var alertPassphraseChange = new PersonApplicationSetting();
            alertPassphraseChange.Id = 5;
            alertPassphraseChange.Name = "ALERT_PASSPHRASE_CHANGE";
            alertPassphraseChange.Description = "User will be alerted if passphrase is changed";
            alertPassphraseChange.Value = "true";

            var loginAttemptFails = new PersonApplicationSetting();
            loginAttemptFails.Id = 6;
            loginAttemptFails.Name = "LOGIN_ATTEMPT_FAILS";
            loginAttemptFails.Description = "User will be alerted on failed login attempts";
            loginAttemptFails.Value = "true";

            var primaryEmailChanged = new PersonApplicationSetting();
            primaryEmailChanged.Id = 7;
            primaryEmailChanged.Name = "PRIMARY_EMAIL_CHANGED";
            primaryEmailChanged.Description = "User will be alerted if primary email is changed";
            primaryEmailChanged.Value = "true";

            var mailingAddressChanged = new PersonApplicationSetting();
            mailingAddressChanged.Id = 8;
            mailingAddressChanged.Name = "MAILING_ADDRESS_CHANGED";
            mailingAddressChanged.Description = "User will be alerted if Mailing address is alerted";
            mailingAddressChanged.Value = "true";

            var primaryPhoneChanged = new PersonApplicationSetting();
            primaryPhoneChanged.Id = 9;
            primaryPhoneChanged.Name = "PRIMARY_PHONE_CHANGED";
            primaryPhoneChanged.Description = "User will be alerted if primary phone is changed";
            primaryPhoneChanged.Value = "true";

            var thumbprintLogin = new PersonApplicationSetting();
            thumbprintLogin.Id = 10;
            thumbprintLogin.Name = "THUMBPRINT_LOGIN";
            thumbprintLogin.Description = "User would like to use thumbprint to login";
            thumbprintLogin.Value = "false";

            var thumbprintAlert = new PersonApplicationSetting();
            thumbprintAlert.Id = 11;
            thumbprintAlert.Name = "THUMBPRINT_ALERT";
            thumbprintAlert.Description = "User will be alerted if use thumbprint is changed";
            thumbprintAlert.Value = "false";

            var taxformDelivery = new PersonApplicationSetting();
            taxformDelivery.Id = 12;
            taxformDelivery.Name = "TAX_FORM_DELIVERY_PERFERNCE";
            // The value is one letter from the set named in the description, and "E" selects
            // electronic delivery.
            taxformDelivery.Description = "TAX FORM DELIVERY METHOD [E = Electronic, P = Paper, B=Both";
            taxformDelivery.Value = "E";

            var physicalCreditCard = new PersonApplicationSetting();
            physicalCreditCard.Id = 13;
            physicalCreditCard.Name = "PHYSICAL_CREDIT_CARD";
            physicalCreditCard.Description = "If the user will be sent a physical credit card";
            physicalCreditCard.Value = "true";
            
            var trueName = new PersonApplicationSetting();
            trueName.Id = 14;
            trueName.Name = "TRUE_NAME";
            trueName.Description = "If true name is enabled for the user";
            trueName.Value = "true";
            
            // The settings are added in Id order, so the list runs from 1 to 14 and each item's
            // index plus one equals its Id.
            mockedData.Add(language);
            mockedData.Add(alertMethod);
            mockedData.Add(otpAlways);
            mockedData.Add(securityQuestionsAlways);
            mockedData.Add(alertPassphraseChange);
            mockedData.Add(loginAttemptFails);
            mockedData.Add(primaryEmailChanged);
            mockedData.Add(mailingAddressChanged);
            mockedData.Add(primaryPhoneChanged);
            mockedData.Add(thumbprintLogin);
            mockedData.Add(thumbprintAlert);
            mockedData.Add(taxformDelivery);
            mockedData.Add(physicalCreditCard);
            mockedData.Add(trueName);
            
            // Clearing first keeps repeated calls from piling up entries; without it a second call
            // would leave 28 entries, with each Id appearing twice.
            _appSettingsResponse.Clear();
            _appSettingsResponse.AddRange(mockedData);
            _appSettingsResponse.StatusCode = HttpStatusCode.OK;

            // The same instance is returned every time, so a list a caller kept from an earlier
            // call is rebuilt underneath it.
            return Task.FromResult(_appSettingsResponse);
        }

        /// <summary>
        /// refreshNotifications is never read, and a new response holding three notifications is
        /// built on each call.
        /// </summary>
        public Task<NotificationResponse> GetPersonNotifications(int refreshNotifications = 0, CancellationToken cancellationToken = default(CancellationToken))
        {
            var notificationResponse = new NotificationResponse();

            // Both bodies are interpolated at call time from the shared person's FirstName, so a
            // name changed on the object GetPerson returned shows up here. Only this notification
            // has panels and a redirect URL.
            var notification1 = new Notification()
            {
                Id = 61, 
                Language = "en",
                Sender = null,
                IsModal = true, 
                HdrMessage = "Direct deposit made easy",
                ModalMessage = "Direct deposit made easy",
                HdrBody = $"Hi {_personResponse.FirstName}, you haven't made any payments from your acccounts. What do you wanna do?",
                ModalBody = $"Hi {_personResponse.FirstName}, you haven't made any payments from your acccounts. What do you wanna do?",
                EmailTemplateId = null,
                Parameters = null, 
                NotificationRedirectUrl = "https://www.google.com", 
                NotificationCuiPanelUrl = new List<NotificationCuiPanelUrl>
                {
                    new NotificationCuiPanelUrl
                    {
                        pnlBody = "Receive your tax refund up to 3 days early when you direct deposit with us and earn interest too.",
                        pnlText = "Deposit my refund",
                        pnlTitle = "Get more out of your tax refund",
                        pnlType = "4",
                        pnlUrl = "https://cdn.partner.example/images/optimized-tax.png"
                    },
                    new NotificationCuiPanelUrl
                    {
                        pnlBody = "Deposit cash straight into your account by visiting a participating location. Merchant fees apply. ",
                        pnlText = "Find a location",
                        pnlTitle = "Easily deposit your cash",
                        pnlType = "16",
                        pnlUrl = "https://cdn.partner.example/images/optimized-app.png"
                    },
                    new NotificationCuiPanelUrl
                    {
                        pnlBody = "Receive your tax refund up to 3 days early when you direct deposit with us and earn interest too.",
                        pnlText = "Send Money",
                        pnlTitle = "Splitting the bill made easy",
                        pnlType = "8",
                        pnlUrl = "https://cdn.partner.example/images/optimized-send-money.png"
                    }
                },
                Options = new List<Option>
                {
                    new Option
                    {
                        // Option types are NotificationOptionType values, reached through the
                        // OptionType alias and stored as short.
                        Type = (short)OptionType.GoToDirectDeposit,
                        Text = "Do a direct deposit"
                    },
                    new Option
                    {
                        Type = (short)OptionType.GoToActivateCard,
                        Text = "Activate your card"
                    },
                    new Option
                    {
                        Type = (short)OptionType.GoToAddMoney,
                        Text = "Add Money to your account"
                    }
                }
            };
            
            // Unlike the first notification, this one has no panels or redirect URL, and its text
            // does not include the person's name.
            var notification2 = new Notification()
            {
                Id = 63, 
                Language = "en",
                Sender = null, 
                HdrMessage = "Check your interest",
                HdrBody = "Keep the interest ball rolling, you baller.",
                ModalMessage = "Check your interest",
                ModalBody = "Keep the interest ball rolling, you baller",
                IsModal = true,
                EmailTemplateId = null,
                Parameters = "firstName",
                Options = new List<Option>
                {
                    new Option
                    {
                        Type = (short)OptionType.ViewInterest,
                        Text = "View your interest"
                    }
                }
            };
            
            var notification3 = new Notification()
            {
                Id = 62, 
                Language = "en",
                Sender = null,
                HdrMessage = "Unlock your benefits",
                HdrBody = "Unlock all of your benefits by adding at least $200 to your account each month.",
                ModalMessage = "Unlock your benefits",
                ModalBody = "Unlock all of your benefits by adding at least $200 to your account each month.",
                IsModal = true,
                EmailTemplateId = null,
                Parameters = "firstName",
                Options = new List<Option>
                {
                    new Option
                    {
                        // Two of this notification's options share the GoToMyPerks type but have
                        // different texts, so an option's type alone does not identify it.
                        Type = (short)OptionType.GoToAddMoney,
                        Text = "Add money to unlock"
                    },
                    new Option
                    {
                        Type = (short)OptionType.GoToMyPerks,
                        Text = "Select a benefit"
                    },
                    new Option
                    {
                        Type = (short)OptionType.GoToMyPerks,
                        Text = "Change benefit amounts"
                    }
                }
            };
           
            // The order is 61, 63, 62, so callers that need the notifications in Id order must
            // sort them.
            notificationResponse.AddRange(new[] { notification1, notification2, notification3 });
            notificationResponse.StatusCode = HttpStatusCode.OK;

            return Task.FromResult(notificationResponse);
        }

        /// <summary>
        /// This returns the constructor's instance with nothing changed, so one object is shared
        /// across all calls.
        /// </summary>
        public Task<PersonSettingsResponse> GetPersonSettings(CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(_personSettingsResponse);
        }

        /// <summary>
        /// Seven questions with Ids 1 to 7 are built fresh on each call, so a caller may change the
        /// result without affecting later calls.
        /// </summary>
        public Task<SecurityQuestionsResponse> GetSecurityQuestions(CancellationToken cancellationToken = default(CancellationToken))
        {
            var mockedData = new SecurityQuestionsResponse();
            var securityQuestions = new List<SecurityQuestion>()
            {
                new SecurityQuestion
                {
                    securityQuestionId = 1,
                    interpolationText = "The color of your first car?"
                },new SecurityQuestion
                {
                    securityQuestionId = 2,
                    interpolationText = "The name of your favorite childhood friend?"
                },new SecurityQuestion
                {
                    securityQuestionId = 3,
                    interpolationText = "The first name of your first manager?"
                },new SecurityQuestion
                {
                    securityQuestionId = 4,
                    interpolationText = "The street that your best friend in high school lived on?"
                },new SecurityQuestion
                {
                    securityQuestionId = 5,
                    interpolationText = "Your favorite country that you’ve visited?"
                },new SecurityQuestion
                {
                    securityQuestionId = 6,
                    interpolationText = "The last name of your third-grade teacher?"
                },new SecurityQuestion
                {
                    securityQuestionId = 7,
                    interpolationText = "Your dream car?"
                },
                
            };
            mockedData.AddRange(securityQuestions);
    
            return Task.FromResult(mockedData);
        }

        /// <summary>
        /// The request is never read, and both address entries report "Successful" together with
        /// the address-updated code, whatever was sent.
        /// </summary>
        public Task<UpdateAddressResponse> UpdateAddresses(UpdateAddressesRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            _updateAddressResponse.StatusCode = HttpStatusCode.OK;
            _updateAddressResponse.Code = (int) ResponseCode.PersonAddressUpdatedSuccessfully;
            // A new dictionary replaces Params on each call, so keys never build up, and a
            // dictionary a caller kept from an earlier call is left as it was.
            _updateAddressResponse.Params = new Dictionary<string, object>();
            _updateAddressResponse.Params["mailing Address Change"] = "Successful";
            _updateAddressResponse.Params["physical Address Change"] = "Successful";
            
            return Task.FromResult(_updateAddressResponse);
        }

        /// <summary>
        /// This follows the same pattern as UpdateAddresses: the shared instance gets the
        /// email-phone success code and four "Successful" entries, one per contact field,
        /// regardless of the request.
        /// </summary>
        public Task<ResponseBase> UpdateEmailPhone(UpdateEmailPhoneRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            _updateEmailPhoneResponse.StatusCode = HttpStatusCode.OK;
            _updateEmailPhoneResponse.Code = (int) ResponseCode.PersonEmailPhoneUpdatedSuccess;
            _updateEmailPhoneResponse.Params = new Dictionary<string, object>();
            _updateEmailPhoneResponse.Params["primary Phone Number Change"] = "Successful";
            _updateEmailPhoneResponse.Params["alternate Phone Number Change"] = "Successful";
            _updateEmailPhoneResponse.Params["primary Email Change"] = "Successful";
            _updateEmailPhoneResponse.Params["alternate Email Change"] = "Successful";
            
            return Task.FromResult(_updateEmailPhoneResponse);
        }

        public Task<ResponseBase> UpdateFirstTimeUIEnd(FirstTimeUIRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A new OK instance is created on each call, unlike the methods further down that
            // share _successResponse.
            var mockedData = new ResponseBase()
            {
                StatusCode = HttpStatusCode.OK,
            };

            return Task.FromResult(mockedData);
        }

        public Task<ResponseBase> UpdateFirstTimeUIStart(FirstTimeUIRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var mockedData = new ResponseBase()
            {
                StatusCode = HttpStatusCode.OK,
            };
            
            return Task.FromResult(mockedData);
        }

        /// <summary>
        /// This method and every one after it ignore their arguments and return the shared success
        /// instance.
        /// </summary>
        public Task<ResponseBase> UpdatePersonApplicationSetting(UpdatePersonApplicationSettingRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(_successResponse);
        }

        public Task<ResponseBase> UpdatePersonNotification(NotificationRequest notificationRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(_successResponse);
        }

        /// <summary>
        /// No code is generated or sent; the call only reports success.
        /// </summary>
        public Task<ResponseBase> SendOtpCode(string personOtpMethod, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(_successResponse);
        }

        /// <summary>
        /// Any code passed in counts as correct, because it is never compared with anything.
        /// </summary>
        public Task<ResponseBase> VerifyOtpCode(string personOtpMethod, string otpCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(_successResponse);
        }

        public Task<ResponseBase> SetTrustedFlag(TrustedFlagRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(_successResponse);
        }

        public Task<ResponseBase> UpdateTrueName(PersonTrueNameRequest request, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(_successResponse);
        }
    }
}
