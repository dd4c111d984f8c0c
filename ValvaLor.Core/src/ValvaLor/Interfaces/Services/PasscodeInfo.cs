/*
 * Holds a hash key and a hash together; both are set only through the constructor.
 */
using Newtonsoft.Json;

namespace ValvaLor.Interfaces.Services
{
	public class PasscodeInfo
	{
        public PasscodeInfo(string hashKey, string hash)
        {
            HashKey = hashKey;
            Hash = hash;
        }

        
        public string HashKey { get; private set; }
        public string Hash { get; private set; }
    }
}
