/*
 * Wraps a ContactDTO whose free text stores line breaks as the marker "{|}". Texte converts that
 * marker to the platform newline and back. Its setter also sets HasBeenEdited by comparing the new
 * text with the default opening-hours text. The parameterless constructor seeds that default text.
 */
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.Common.Model;
using System;
using System.Text;

namespace ParametrageZALMETIX5.ViewModels.MVM
{
	public class Contact
	{
		private readonly ContactDTO Data;

		public ContactDTO DTO
		{
			get { return Data; }
		}

		public Guid Guid
		{
			get { return Data.Guid; }
		}

		public string Texte
		{
			get { return Data.TexteLibre.Replace("{|}", Environment.NewLine); }
			set
			{
				// "\r\n" is replaced before "\r" and "\n" so a Windows line break becomes one
				// marker, not two. For example, "a\r\nb" is stored as "a{|}b".
				Data.TexteLibre = value.Replace("\r\n", "{|}").Replace("\r", "{|}").Replace("\n", "{|}");

				// CleanString removes markers, tabs and spaces before comparing. Text that differs
				// from the default only in whitespace or line breaks, or that is blank, counts as
				// not edited.
				if (CleanString(Data.TexteLibre).Equals(CleanString(HORAIRES_DEFAULT)) || CleanString(Data.TexteLibre).Equals(string.Empty))
				{
					HasBeenEdited = false;
				}
				else
				{
					HasBeenEdited = true;
				}
			}
		}

		public Contact(ContactDTO dto)
		{
			if (dto == null)
			{
				Data = new ContactDTO();
			}
			else
			{
				Data = dto;
			}
		}

		public bool HasBeenEdited
		{
			get { return Data.HasBeenEdited; }
			set { Data.HasBeenEdited = value; }
		}

		public Contact()
		{
			Data = new ContactDTO();
			Data.TexteLibre = HORAIRES_DEFAULT;
		}

		private string CleanString(string s)
		{
			return s.Trim().Replace("{|}", "").Replace("\t", "").Replace(" ", "");
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			builder.AppendLine(Texte);

			return builder.ToString();
		}

		/// <summary>
		/// This default uses the same "{|}" marker as stored text, so Texte shows it as separate
		/// lines.
		/// </summary>
		private static string HORAIRES_DEFAULT = "Les horaires de mon cabinet sont :{|}{|}Lundi:\t  8h - 19h{|}Mardi :\t  8h - 19h{|}Mercredi :\t  8h - 19h{|}Jeudi :\t  8h - 19h{|}Vendredi :\t  8h - 19h";
	}
}
