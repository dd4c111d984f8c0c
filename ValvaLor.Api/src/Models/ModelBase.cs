namespace ValvaLor.Api.Models
{
    /// <summary>
    /// All models will inherit from this class
    /// BDD model will consist of ErrorListCommon "ErrorList" object, which houses errors. 
    /// </summary>
    public class ModelBase : ErrorCommon
    {
        /// <summary>
        /// Gets or sets a value indicating that the operation finished successfuly. If any issue happened on the API, this field will
        /// have a value of *false* and the details of error/errors will be stored on the ErrorList object
        /// </summary>
        public bool Success { get; set; }
    }
}
