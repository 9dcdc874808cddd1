/*
 * Wraps an AdministratifDTO so that every property reads and writes straight into the object
 * returned by DTO, and edits made here are visible to anyone holding that DTO. Setting Profession
 * also overwrites LibelleCabinet with a fixed label for that profession. LibelleProfession turns
 * the enum into display text. ToString builds a multi-line text block from these values.
 */
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.Common.Model;
using System;
using System.Text;

namespace ParametrageZALMETIX5.ViewModels.MVM
{
	public class Administratif
	{
		/// <summary>
		/// Both constructors assign this, so it is never null and the pass-through properties never
		/// dereference null.
		/// </summary>
		private readonly AdministratifDTO Data;

		public AdministratifDTO DTO
		{
			get { return Data; }
		}

		public Guid Guid
		{
			get { return Data.Guid; }
		}

		public string Nom
		{
			get { return Data.Nom; }
			set { Data.Nom = value; }
		}

		public string Prenom
		{
			get { return Data.Prenom; }
			set { Data.Prenom = value; }
		}

		public string LibelleCabinet
		{
			get { return Data.LibelleCabinet; }
			set { Data.LibelleCabinet = value; }
		}

		public string Adresse
		{
			get { return Data.Adresse; }
			set { Data.Adresse = value; }
		}

		public string CodePostal
		{
			get { return Data.CodePostal; }
			set { Data.CodePostal = value; }
		}

		public string Ville
		{
			get { return Data.Ville; }
			set { Data.Ville = value; }
		}

		public string TelephoneFixe
		{
			get { return Data.TelephoneFixe; }
			set { Data.TelephoneFixe = value; }
		}

		public string Fax
		{
			get { return Data.Fax; }
			set { Data.Fax = value; }
		}

		public string TelephoneMobile
		{
			get { return Data.TelephoneMobile; }
			set { Data.TelephoneMobile = value; }
		}

		public string Courriel
		{
			get { return Data.Courriel; }
			set { Data.Courriel = value; }
		}

		public string NumeroSiret
		{
			get { return Data.NumeroSiret; }
			set { Data.NumeroSiret = value; }
		}

		public string NumeroAdeli
		{
			get { return Data.NumeroAdeli; }
			set { Data.NumeroAdeli = value; }
		}

		public Professions Profession
		{
			get { return Data.Profession; }
			set
			{
				// The profession is stored first, then the switch replaces LibelleCabinet. Any
				// label typed earlier is lost each time Profession is set, even to its current
				// value. For example, setting Orthoptiste leaves LibelleCabinet as "Cabinet
				// d'Orthoptie". An enum value not listed here leaves the label unchanged.
				Data.Profession = value;

				switch (Data.Profession)
				{
					// NonDéfini clears the label to an empty string rather than leaving the
					// previous one.
					case Professions.NonDéfini:
						Data.LibelleCabinet = string.Empty;
						break;
					case Professions.PédicurePodologue:
						Data.LibelleCabinet = "Cabinet de Pédicurie-Podologie";
						break;
					case Professions.Orthoptiste:
						Data.LibelleCabinet = "Cabinet d'Orthoptie";
						break;
					case Professions.Orthophoniste:
						Data.LibelleCabinet = "Cabinet d'Orthophonie";
						break;
					case Professions.MasseurKinésithérapeute:
						Data.LibelleCabinet = "Cabinet de Masso-Kinésithérapie";
						break;
					case Professions.Infirmier:
						Data.LibelleCabinet = "Cabinet d'Infirmiers";
						break;
				}
			}
		}

		public string RegionSCOR
		{
			get { return Data.RegionSCOR; }
			set { Data.RegionSCOR = value; }
		}

		public string LibelleProfession
		{
			get
			{
				// NonDéfini and the default branch return the same text, so any value not mapped
				// here displays as "Non Définie".
				switch (Profession)
				{
					case Professions.PédicurePodologue:
						return "Pédicure-Podologue";
					case Professions.Orthoptiste:
						return "Orthoptiste";
					case Professions.Orthophoniste:
						return "Orthophoniste";
					case Professions.MasseurKinésithérapeute:
						return "Masseur-Kinésithérapeute";
					case Professions.Infirmier:
						return "Infirmier";
					case Professions.NonDéfini:
						return "Non Définie";
					default:
						return "Non Définie";
				}
			}
		}

		public Administratif(AdministratifDTO dto)
		{
			// A null dto gets a fresh DTO, so callers can pass null and still use every property.
			if (dto == null)
			{
				Data = new AdministratifDTO();
			}
			else
			{
				Data = dto;
			}
		}

		public Administratif()
		{
			Data = new AdministratifDTO();
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			// Fields are written in a fixed order, separated by two blank lines. The SIRET line
			// and the Fax line are added only when that value is non-empty. Every other line is
			// always written, so a null Prenom with Nom "X" gives the line "X ".
			builder.AppendLine(LibelleCabinet);
			builder.AppendLine(string.Format("{0} {1}", Nom, Prenom));
			builder.AppendLine(LibelleProfession);
			builder.AppendLine(string.Format("ADELI : {0}", NumeroAdeli));
			if (!string.IsNullOrEmpty(NumeroSiret))
			{
				builder.AppendLine(string.Format("SIRET : {0}", NumeroSiret));
			}
			builder.AppendLine(string.Empty);
			builder.AppendLine(Adresse);
			builder.AppendLine(string.Format("{0} {1}", CodePostal, Ville));
			builder.AppendLine(string.Empty);
			builder.AppendLine(string.Format("{0} (Fixe)", TelephoneFixe));
			builder.AppendLine(string.Format("{0} (Portable)", TelephoneMobile));
			if (!string.IsNullOrEmpty(Fax))
			{
				builder.AppendLine(string.Format("{0} (Fax)", Fax));
			}
			builder.AppendLine(string.Format("{0}", Courriel));

			return builder.ToString();
		}
	}
}
