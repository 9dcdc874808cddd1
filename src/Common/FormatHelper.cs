/*
 * Static helpers that turn raw values into display text: phone numbers are grouped in pairs, and
 * byte counts are scaled by 1024 into Oct, Ko, Mo, Go or To with two decimals. Neither method
 * throws, because bad input ends as an empty string.
 */
using System;

namespace ParametrageZALMETIX5.Common
{
	public static class FormatHelper
	{
		/// <summary>
		/// Formate un numéro de téléphone.
		/// </summary>
		/// <param name="telephone"></param>
		/// <returns></returns>
		public static string FormatTelephoneNumber(string telephone)
		{
			string rs = string.Empty;

			if (string.IsNullOrEmpty(telephone))
				return string.Empty;

			// Char 160 (non-breaking space) becomes an ordinary space first, so the next Replace
			// strips it along with the other separators.
			telephone = telephone.Replace((char)160, (char)32).Replace(" ", "").Replace("/", "").Replace("-", "").Replace(".", "").Replace(",", "");

			// Only a 10-character result is grouped, e.g. "01.23.45.67.89" gives "01 23 45 67 89";
			// any other length is returned stripped but ungrouped.
			if (telephone.Trim().Length == 10)
			{
				rs =
					telephone.Substring(0, 2) + " " +
					telephone.Substring(2, 2) + " " +
					telephone.Substring(4, 2) + " " +
					telephone.Substring(6, 2) + " " +
					telephone.Substring(8, 2);
			}
			else
				rs = telephone;

			return rs;
		}

		/// <summary>
		/// Convertie une taille d'octets en chaîne de caractères lisible.
		/// </summary>
		/// <param name="octets"></param>
		/// <returns></returns>
		public static string ConvertOctetToHuman(string octets)
		{
			try
			{
				// A null or non-numeric string makes Parse throw, and the catch turns that into an
				// empty string.
				decimal octetsPerSec = decimal.Parse(octets);
				string rs = string.Empty;

				// The test is strictly greater than 1, so 1024 stays "1024 Oct" while 1536 becomes
				// 1.5 and reads "1,5 Ko" or "1.5 Ko" according to the current culture; values past
				// To keep dividing no further, so 2048 To stays in To.
				if ((octetsPerSec / 1024) > 1)
				{
					octetsPerSec = octetsPerSec / 1024;
					if ((octetsPerSec / 1024) > 1)
					{
						octetsPerSec = octetsPerSec / 1024;
						if ((octetsPerSec / 1024) > 1)
						{
							octetsPerSec = octetsPerSec / 1024;
							if ((octetsPerSec / 1024) > 1)
							{
								octetsPerSec = octetsPerSec / 1024;
								rs = Math.Round(octetsPerSec, 2) + " To";
							}
							else
								rs = Math.Round(octetsPerSec, 2) + " Go";
						}
						else
							rs = Math.Round(octetsPerSec, 2) + " Mo";
					}
					else
						rs = Math.Round(octetsPerSec, 2) + " Ko";
				}
				else
					rs = Math.Round(octetsPerSec, 2) + " Oct";

				return rs;
			}
			catch
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Convertie une taille d'octets en chaîne de caractères lisible.
		/// </summary>
		/// <param name="octets"></param>
		/// <returns></returns>
		public static string ConvertOctetToHuman(long octets)
		{
			try
			{
				// The same scaling as the string overload, minus the parsing step.
				decimal octetsPerSec = octets;
				string rs = string.Empty;

				if ((octetsPerSec / 1024) > 1)
				{
					octetsPerSec = octetsPerSec / 1024;
					if ((octetsPerSec / 1024) > 1)
					{
						octetsPerSec = octetsPerSec / 1024;
						if ((octetsPerSec / 1024) > 1)
						{
							octetsPerSec = octetsPerSec / 1024;
							if ((octetsPerSec / 1024) > 1)
							{
								octetsPerSec = octetsPerSec / 1024;
								rs = Math.Round(octetsPerSec, 2) + " To";
							}
							else
								rs = Math.Round(octetsPerSec, 2) + " Go";
						}
						else
							rs = Math.Round(octetsPerSec, 2) + " Mo";
					}
					else
						rs = Math.Round(octetsPerSec, 2) + " Ko";
				}
				else
					rs = Math.Round(octetsPerSec, 2) + " Oct";

				return rs;
			}
			catch
			{
				return string.Empty;
			}
		}
	}
}
