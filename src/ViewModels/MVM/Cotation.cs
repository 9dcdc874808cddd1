/*
 * Parses one semicolon-separated line into six read-only values: an integer, four strings with
 * their surrounding double quotes removed, then another integer. Nothing can be changed after
 * construction.
 */
using System;

namespace ParametrageZALMETIX5.ViewModels.MVM
{
	public class Cotation
	{
		private int nump;
		private string nopatho;
		private string nomp;
		private string noml;
		private string norme;
		private int pref;

		public int Nump
		{
			get { return nump; }
		}

		public string Nopatho
		{
			get { return nopatho; }
		}

		public string Nomp
		{
			get { return nomp; }
		}

		public string Noml
		{
			get { return noml; }
		}

		public string Norme
		{
			get { return norme; }
		}

		public int Pref
		{
			get { return pref; }
		}

		public Cotation(string ligne)
		{
			// Split ignores quotes, so a semicolon inside a quoted field shifts every later field.
			// With fewer than six fields, indexing throws. A non-numeric first or sixth field
			// makes int.Parse throw.
			string[] parsedString = ligne.Split(new char[] { ';' });
			nump = int.Parse(parsedString[0]);
			// The second field goes to nomp and the third to nopatho. For example,
			// `3;"A";"B";"C";"D";1` gives Nomp "A" and Nopatho "B".
			nomp = parsedString[1].Trim(new char[] { '\"' });
			nopatho = parsedString[2].Trim(new char[] { '\"' });
			noml = parsedString[3].Trim(new char[] { '\"' });
			norme = parsedString[4].Trim(new char[] { '\"' });
			pref = int.Parse(parsedString[5]);
		}
	}
}
