namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// Header lines for the Refit attributes. The Authorization schemes are markers that
    /// HubHttpClientHandler turns into the real header.
    /// </summary>
    internal static class HeaderConsts
    {
        public const string ContentType = "Content-Type: application/json";
        public const string ContentTypeUrlEncoded = "Content-Type: application/x-www-form-urlencoded";
        public const string Authorization = "Authorization: Bearer";
        public const string AuthorizationBearerDevice = "Authorization: Bearer|Device";
        public const string AuthorizationBasic = "Authorization: Basic";
        public const string Device = "Authorization: Device";
        public const string SessionId = "SessionId";
        public const string AppVersion = "AppVersion";
    }
}
