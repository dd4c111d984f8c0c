/*
 * Holds one immutable snapshot of the login state machine's data, and every change produces a new
 * snapshot instead of altering the old one. The copy constructor copies an existing instance field
 * by field and overrides only the fields whose Optional argument carries a value. The Set, Is and
 * Change methods each wrap one such call, so callers build successive states by chaining them from
 * Empty or from the current state. Holders of an older instance keep seeing their values, because
 * no property has a setter.
 */
using ValvaLor.Api.Responses;
using ValvaLor.Core.Models;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Diagnostics;
using Xamarin.Forms;

namespace ValvaLor.Core.StateMachine
{
    public class LoginData
    {
        /// <summary>
        /// Starts from nothing by passing a null source to the copy constructor, so every field not
        /// supplied keeps its type default: null for references and nullables, false for bools, 0
        /// for DestinationCode. DebuggerStepThrough makes the debugger step over this constructor
        /// and the next one.
        /// </summary>
        [DebuggerStepThrough]
        public LoginData( 
            Optional<string> runtimePlatform = default,
            Optional<LoginType> type = default,
            Optional<LoginFailure?> failure = default,
            Optional<int?> triesRemaining = default,
            Optional<bool> firstTime = default,
            Optional<TrustedFlag?> trustedFlag = default,
            Optional<bool> enableSso = default,
            Optional<bool> initializing = default,
            Optional<int> destinationCode = default,
            Optional<bool> untrust = default,
            Optional<DialogModel> dialog = default,
            Optional<SessionModel> session = default,
            Optional<LoginQuestionResponse> loginQuestion = default,
            Optional<ErrorModel> error = default,
            Optional<bool> forgetDevice = default,
            Optional<bool> ignoreLoading = default,
            Optional<bool> forgetSso = default,
            Optional<bool> foregrounded = default,
            Optional<string> primaryPhone = default,
            Optional<Dictionary<string, string>> phoneOptions = default,
            Optional<bool> isInMaintenanceMode = default)

        : this(null, runtimePlatform, type, failure, triesRemaining, firstTime, trustedFlag, enableSso, initializing, destinationCode, untrust, dialog, session, loginQuestion, error, forgetDevice, ignoreLoading, forgetSso, foregrounded, primaryPhone, phoneOptions, isInMaintenanceMode) { }


        /// <summary>
        /// Field-by-field merge behind every change method. For each property the supplied argument
        /// wins when its HasValue is true; otherwise the value comes from loginData; with a null
        /// loginData, it is the property's own current value, which inside a constructor is still
        /// its default. Example: Empty.SetDestinationCode(3) gives RuntimePlatform "Empty", Type
        /// None, DestinationCode 3, and every other field copied unchanged from Empty. Any new
        /// property needs a parameter here, a line in the body and a parameter in the first
        /// constructor, or copies will silently lose it.
        /// </summary>
        [DebuggerStepThrough]
        public LoginData(LoginData loginData,
            Optional<string> runtimePlatform = default,
            Optional<LoginType> type = default,
            Optional<LoginFailure?> failure = default,
            Optional<int?> triesRemaining = default,
            Optional<bool> firstTime = default,
            Optional<TrustedFlag?> trustedFlag = default,
            Optional<bool> enableSso = default,
            Optional<bool> initializing = default,
            Optional<int> destinationCode = default,
            Optional<bool> untrust = default,
            Optional<DialogModel> dialog = default,
            Optional<SessionModel> session = default,
            Optional<LoginQuestionResponse> loginQuestion = default,
            Optional<ErrorModel> error = default,
            Optional<bool> forgetDevice = default,
            Optional<bool> ignoreLoading = default,
            Optional<bool> forgetSso = default,
            Optional<bool> foregrounded = default,
            Optional<string> primaryPhone = default,
            Optional<Dictionary<string, string>> phoneOptions = default,
            Optional<bool> isInMaintenanceMode = default)
        {
            // The trailing RuntimePlatform, and the same pattern on the following lines, reads the
            // get-only auto-property before its first assignment, which yields the default value.
            RuntimePlatform = runtimePlatform.HasValue ? runtimePlatform.Value : loginData != null ? loginData.RuntimePlatform : RuntimePlatform;
            Type = type.HasValue ? type.Value : loginData != null ? loginData.Type : Type;
            Failure = failure.HasValue ? failure.Value : loginData != null ? loginData.Failure : Failure;
            TriesRemaining = triesRemaining.HasValue ? triesRemaining.Value : loginData != null ? loginData.TriesRemaining : TriesRemaining;
            FirstTime = firstTime.HasValue ? firstTime.Value : loginData != null ? loginData.FirstTime : FirstTime;
            TrustedFlag = trustedFlag.HasValue ? trustedFlag.Value : loginData != null ? loginData.TrustedFlag : TrustedFlag;
            EnableSso = enableSso.HasValue ? enableSso.Value : loginData != null ? loginData.EnableSso : EnableSso;
            Initializing = initializing.HasValue ? initializing.Value : loginData != null ? loginData.Initializing : Initializing;
            DestinationCode = destinationCode.HasValue ? destinationCode.Value : loginData != null ? loginData.DestinationCode : DestinationCode;
            Untrust = untrust.HasValue ? untrust.Value : loginData != null ? loginData.Untrust : Untrust;
            Dialog= dialog.HasValue ? dialog.Value : loginData != null ? loginData.Dialog : Dialog;
            Session = session.HasValue ? session.Value : loginData != null ? loginData.Session : Session;
            Question = loginQuestion.HasValue ? loginQuestion.Value : loginData != null ? loginData.Question : Question;
            Error = error.HasValue ? error.Value : loginData != null ? loginData.Error : Error;
            ForgetDevice = forgetDevice.HasValue ? forgetDevice.Value : loginData != null ? loginData.ForgetDevice : ForgetDevice;
            IgnoreLoading = ignoreLoading.HasValue ? ignoreLoading.Value : loginData != null ? loginData.IgnoreLoading : IgnoreLoading;
            ForgetSso = forgetSso.HasValue ? forgetSso.Value : loginData != null ? loginData.ForgetSso : ForgetSso;
            Foregrounded = foregrounded.HasValue ? foregrounded.Value : loginData != null ? loginData.Foregrounded : Foregrounded;
            // Only the dictionary reference is copied, so every snapshot derived from this one
            // shares the same PhoneOptions instance, and changing its entries changes what all of
            // them see.
            PhoneOptions = phoneOptions.HasValue ? phoneOptions.Value : loginData != null ? loginData.PhoneOptions : PhoneOptions;
            PrimaryPhone = primaryPhone.HasValue ? primaryPhone.Value : loginData != null ? loginData.PrimaryPhone : PrimaryPhone;
            IsInMaintenanceMode = isInMaintenanceMode.HasValue ? isInMaintenanceMode.Value : loginData != null ? loginData.IsInMaintenanceMode : IsInMaintenanceMode;
        }

        /// <summary>
        /// Builds a fresh instance on every access, so two reads of Empty are equal in content but
        /// not the same reference. Its only non-default values are RuntimePlatform "Empty" and Type
        /// LoginType.None.
        /// </summary>
        public static LoginData Empty
        {
            get
            {
                return new LoginData(null, "Empty", LoginType.None);
            }
        }

        /// <summary>
        /// Get-only auto-properties, assignable only in the constructor, which keeps each instance
        /// fixed after creation.
        /// </summary>
        public string RuntimePlatform { get; }
        public LoginType Type { get; }
        public LoginFailure? Failure { get; }
        public int? TriesRemaining { get; }
        public bool FirstTime { get; }
        public TrustedFlag? TrustedFlag { get; }
        public bool EnableSso { get; }
        public bool Initializing { get; }
        /// <summary>
        /// Stays 0 unless set through SetDestinationCode or the constructors.
        /// </summary>
        public int DestinationCode { get; }
        public bool Untrust { get; }
        public DialogModel Dialog { get; }
        public SessionModel Session { get; }
        public LoginQuestionResponse Question { get; }
        public ErrorModel Error { get; }
        public bool ForgetDevice { get; }
        public bool IgnoreLoading { get; }
        public bool ForgetSso { get;}
        public bool Foregrounded { get; }
        public string PrimaryPhone { get; }
        public Dictionary<string, string> PhoneOptions { get; }
        public bool IsInMaintenanceMode { get; }


        /// <summary>
        /// Each method below returns a new instance from the copy constructor with only its named
        /// argument set. The receiver is left untouched, so the result must be kept, for example
        /// state = state.SetDialog(d).
        /// </summary>
        public LoginData ChangeType(LoginType type) => new(this, type: type);
        /// <summary>
        /// Sets failure and triesRemaining in one new instance. The parameter type is written with
        /// its full namespace because within this class the simple name LoginFailure is also this
        /// method's name.
        /// </summary>
        public LoginData LoginFailure(ValvaLor.Core.StateMachine.LoginFailure failure, int? triesRemaining = default) => new(this, failure: failure, triesRemaining: triesRemaining);
        public LoginData IsFirstTime(bool firstTime) => new(this, firstTime: firstTime);
        public LoginData SetTrustedFlag(TrustedFlag? trustedFlag) => new(this, trustedFlag: trustedFlag);
        public LoginData SetEnableSso(bool enableSso) => new(this, enableSso: enableSso);
        public LoginData IsInitializing(bool initializing) => new(this, initializing: initializing);
        public LoginData SetDestinationCode(int destinationCode) => new(this, destinationCode: destinationCode);
        public LoginData UntrustDevice(bool untrust) => new(this, untrust: untrust);
        public LoginData SetDialog(DialogModel dialog) => new(this, dialog: dialog);
        public LoginData SetSession(SessionModel session) => new(this, session: session);
        /// <summary>
        /// The parameter is named question here but maps onto the constructor's loginQuestion
        /// argument, which fills the Question property.
        /// </summary>
        public LoginData SetQuestion(LoginQuestionResponse question) => new(this, loginQuestion: question);
        public LoginData SetErrorMessage(ErrorModel error) => new(this, error: error);
        public LoginData SetForgetDevice(bool forgetDevice) => new(this, forgetDevice: forgetDevice);
        public LoginData SetForgetSso(bool forgetSso) => new( this, forgetSso: forgetSso );
        public LoginData SetIgnoreLoading( bool ignoreLoading ) => new( this, ignoreLoading: ignoreLoading );
        public LoginData SetForegrounded(bool foregrounded) => new(this, foregrounded: foregrounded);
        public LoginData SetPrimaryPhone(string primaryPhone) => new( this, primaryPhone: primaryPhone );
        public LoginData SetPhoneOptions(Dictionary<string, string> phoneOptions) => new(this, phoneOptions: phoneOptions);
        public LoginData SetIsInMaintenanceMode(bool isInMaintenanceMode)=> new(this, isInMaintenanceMode: isInMaintenanceMode);

        /// <summary>
        /// Writes a one-line summary of the state. Dialog, Session, Question, Error, ForgetDevice,
        /// IgnoreLoading and Foregrounded are not included, and ForgetSso appears ahead of Untrust.
        /// </summary>
        public override string ToString()
        {
            // Null values show up as empty text after their label. PhoneOptions is written through
            // the dictionary's own ToString, which gives its type name rather than its entries.
            return    $"RuntimePlatform: {this.RuntimePlatform}, "
                    + $"LoginType: {this.Type}, "
                    + $"Failure: {this.Failure}, "
                    + $"TriesRemaining: {this.TriesRemaining}, "
                    + $"FirstTime: {this.FirstTime}, "
                    + $"TrustedFlag: {this.TrustedFlag}, "
                    + $"EnableSso: {this.EnableSso}, "
                    + $"Initializing: {this.Initializing}, "
                    + $"DestinationCode: {this.DestinationCode}, "
                    + $"ForgetSso: {this.ForgetSso}, "
                    + $"Untrust: {this.Untrust}, "
                    + $"PrimaryPhone: {this.PrimaryPhone}, "
                    + $"PhoneOptions: {this.PhoneOptions}, "
                    + $"IsInMaintenanceMode: {this.IsInMaintenanceMode}";
        }
    }


}
