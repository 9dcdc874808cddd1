/*
 * Parses a "code;label" line into two read-only strings with double quotes trimmed. A line with
 * fewer than two fields throws, and fields after the second are ignored.
 */
using System;

namespace ParametrageZALMETIX5.ViewModels.MVM
{
	public class Region
	{
		private string libelle;
		private string code;

		public string Libelle
		{
			get { return libelle; }
		}

		public string Code
		{
			get { return code; }
		}

		public Region(string ligne)
		{
			string[] parsedString = ligne.Split(new char[] { ';' });
			code = parsedString[0].Trim(new char[] { '\"' });
			libelle = parsedString[1].Trim(new char[] { '\"' });
		}
	}
}
