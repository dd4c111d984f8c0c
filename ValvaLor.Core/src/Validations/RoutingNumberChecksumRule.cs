/*
 * Checksum for a nine-digit number: the digits get weights 3, 7, 1 repeated across three triples,
 * and the weighted sum must be a nonzero multiple of ten.
 */
namespace ValvaLor.Core.Validations
{
    public class RoutingNumberChecksumRule : IValidationRule<string>
    {
        public string ValidationMessage 
        {
            get; set; 
        }
        

        public bool Check(string value) 
        {          
            // Shorter input fails, and characters after the ninth are ignored.
            if (value == null || value?.Length < 9) return false;
            var checksumtotal = 0;
            for (var offset = 0; offset < 3; offset++) 
            {
                int d1,d2,d3;
                var d = offset * 3;
                if ( !int.TryParse(value[d].ToString(), out d1) || !int.TryParse(value[d+1].ToString(), out d2) || !int.TryParse(value[d+2].ToString(), out d3) )
				{
                    return false;
				}
                checksumtotal += d1 * 3;
                checksumtotal += d2 * 7;
                checksumtotal += d3;
            }
            // "100000007" gives 1*3 + 7*1 = 10 and passes; all zeros sums to 0 and fails.
            return checksumtotal != 0 && checksumtotal % 10 == 0;
        }
    }
}
