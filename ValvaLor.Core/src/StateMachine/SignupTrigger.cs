namespace ValvaLor.Core.StateMachine
{
    /// <summary>
    /// Triggers for the sign-up state machine; StartLogin hands control over to the login flow.
    /// </summary>
    public enum SignupTrigger
    {
        //flow
        StartSignup,
        SignupCancelled,

        // background signup
        SignupSuccess,
        SignupFailed,

        StartLogin,

        // Another name the brand's perks screens use: it starts the signup flow
        DownloadApp = StartSignup,
    }
}
