namespace ValvaLor.Api.Enums
{
    public enum CaptureImageStatus
    {
        /// <summary>
        /// Success is 0, which is also the default.
        /// </summary>
        Success = 0,
        Cancelled = 1,
        Error = 2,
        // Other names the core uses for the members above
        OK = Success,
        FailedToCaptureImage = Error,
    }
}
