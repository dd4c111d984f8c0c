/*
 * JSON date converter that reads and writes dates in a format string given at construction.
 */
using Newtonsoft.Json.Converters;

namespace ValvaLor.Api.Converters
{
	class DateFormatConverter : IsoDateTimeConverter
	{
		public DateFormatConverter(string format)
		{
			DateTimeFormat = format;
		}
	}
}
