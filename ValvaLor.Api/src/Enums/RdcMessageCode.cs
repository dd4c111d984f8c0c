namespace ValvaLor.Api.Enums
{
    public enum RdcMessageCode
    {
        /// <summary>
        /// These codes are explicit. 700002 and 700010 are not defined, and 700019 is listed out of
        /// numeric order.
        /// </summary>
        FailedToCaptureTransaction = 700001, //Check your settings & try again
        
        //Check your settings & try again or resend your transaction
        FailedToCaptureTransactionCorrectAmount = 700003,
        
        //Check your settings & try again or resend your transaction
        FailedToCaptureTransactionCorrectField = 700004,
        
        //Check your settings & try again or resend your transaction
        FailedToCaptureTransactionVerifyImage = 700005,
        
        FailedToCaptureTransactionSuspectedDuplicate = 700006, //Possible duplicate transaction
        
        FailedToCaptureTransactionRemove = 700007, //Remove item and try again
        
        FailedToCaptureTransactionVerifyPayeeName = 700008, //Verify the payee name
        
        FailedToCaptureTransactionSuspectedFraud = 700009, //Possible fraudulent Account
        
        FailedToCaptureTransactionHostValidationError = 700019, //Check your settings & try again
        
        //check re-enddorsement is correct
        FailedToCaptureTransactionReprocessRequired = 700011,
        
        FailedToCaptureTransactionReviewRequired = 700012 //Review your check images
    }
}
