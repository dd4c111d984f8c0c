/*
 * Plain data holder pairing a display name with a list of phone numbers.
 */
using System.Collections.Generic;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
	public class DisplayFriend
	{
		public string Name { get; set; }
		public List<string> PhoneNumbers { get; set; }
	}
}
