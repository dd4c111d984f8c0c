using System;
using System.Net.Mail;

namespace ValvaLor.Core.Models
{
	/// <summary>
	/// Pin data.
	/// </summary>
	public class PinData
    {
        /// <summary>
        /// Address, distance and id are fixed once built; only the pin type and the search
        /// selection can change later.
        /// </summary>
        public PinData(long id, CustomPinType pinType, string address, double? miles)
        {
	        PinType = pinType;
            Address = address;
            // Null when no distance is known.
            Miles = miles;
            Id = id;
        }

        /// <summary>
        /// Pin type.
        /// </summary>
        public CustomPinType PinType { get; set; }

        /// <summary>
        /// Target Address.
        /// </summary>
        public String Address { get; }

        /// <summary>
        /// Distance in miles.
        /// </summary>
        public double? Miles { get; }


        public long Id { get; }

        public bool SearchSelected { get; set; } = false;
    }
}
