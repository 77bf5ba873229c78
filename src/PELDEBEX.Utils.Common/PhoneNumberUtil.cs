using System.Linq;
using PhoneNumbers;

namespace PELDEBEX.Utils.Common
{
    /// <summary>
    /// Phone numbers as people read them, by Google's libphonenumber: a number splits into its country calling code, its
    /// network (carrier), its area (city) and its national number.
    /// </summary>
    public static class PhoneNumberUtil
    {
        private static PhoneNumbers.PhoneNumberUtil Numbers => PhoneNumbers.PhoneNumberUtil.GetInstance();

        /// <summary>
        /// A number as typed: with "+" and its country calling code, or national in the given country (ISO code, "US");
        /// a number that cannot be read keeps its text, with no country.
        /// </summary>
        public static (int, string, string, string) Parse(string number, string countryCode)
        {
            try
            {
                PhoneNumber parsed = Numbers.Parse(number, countryCode);
                return (parsed.CountryCode,
                    PhoneNumberToCarrierMapper.GetInstance().GetNameForNumber(parsed, Locale.English),
                    PhoneNumberOfflineGeocoder.GetInstance().GetDescriptionForNumber(parsed, Locale.English),
                    Numbers.GetNationalSignificantNumber(parsed));
            }
            catch (NumberParseException)
            {
                return (0, string.Empty, string.Empty, number ?? string.Empty);
            }
        }

        /// <summary>The number in its international form, followed by its city and network when known.</summary>
        public static string Format(int countryCode, string networkName, string cityName, string number)
        {
            if (countryCode == 0)
            {
                return number;
            }
            string formatted = Numbers.Format(Numbers.Parse("+" + countryCode + number, null), PhoneNumberFormat.INTERNATIONAL);
            string where = string.Join(", ", new[] { cityName, networkName }.Where(part => !string.IsNullOrEmpty(part)));
            return where.Length == 0 ? formatted : $"{formatted} ({where})";
        }
    }
}
