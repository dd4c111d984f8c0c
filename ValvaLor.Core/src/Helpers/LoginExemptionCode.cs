namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Codes the server gives when it refuses a trusted device check. The server's numbers are
    /// not held in this project, so these are numbered here, apart from the other login codes
    /// (20000-29999); the mock server sends none of them.
    /// </summary>
    public enum LoginExemptionCode
    {
        PartnerTokenExpired = 31001,
        PartnerInvalidRefreshToken,
        PartnerRefreshTokenExpired,
        PartnerValidationFailed,
        PartnerServiceUnavailable,
        PartnerUrlNotFound,
        PartnerTokenNotFound,
        PartnerRefreshTokenNotFound,
        InvalidRefreshToken,
        RefreshTokenExpired,
        ResponseException
    }
}
