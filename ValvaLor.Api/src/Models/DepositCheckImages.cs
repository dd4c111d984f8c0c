namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Represents the result of the uploading of the 2 images: from and rear of a check
    /// </summary>
    public class DepositCheckImages
    {
        /// <summary>
        /// Chech front image
        /// </summary>
        public string FrontImage { get; set; }

        /// <summary>
        /// Check reat image
        /// </summary>
        public string RearImage { get; set; }
    }
}
