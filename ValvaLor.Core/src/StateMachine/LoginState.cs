/*
 * Lists the login states that ILoginStateMachine takes as its state type, covering OTP, security
 * answers, device trust, biometrics, password change and failures; Any is -1, so Uninitialized is
 * the default 0.
 */
namespace ValvaLor.Core.StateMachine
{
    public enum LoginState
    {
        Any = -1,
        Uninitialized,
        Unauthenticated,
        LoggingIn,
        VerifyingOtp,
        WaitingSecurityAnswer,
        TrustingDevice,
        Authenticated,
        Locked,
        SignupStillProcessing,
        BioCheck,
        EnableBiometrics,
        AlmostThere,
        BankSecrecy,
        SecurityQuestions,
        LoginFailed,
        LoginSuccess,
        DeviceRegisterFailed,
        LoginStart,
        Welcome,
        BioTrustedDeviceValidationSuccess,
        LoginLockout,
        ChangePassword,
        ChangingPassword,
        VerifyingOldPassword
    }
}
