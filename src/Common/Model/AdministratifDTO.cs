using System;

namespace ParametrageZALMETIX5.Common.Model
{
	#region Administratif
	/// <summary>
	/// DTO représentant les données administratives d'un cabinet.
	/// </summary>
	public class AdministratifDTO : DTOBase
	{
		#region Fields
		public string Nom;
		public string Prenom;
		public string LibelleCabinet;
		public string Adresse;
		public string CodePostal;
		public string Ville;
		public string TelephoneFixe;
		public string Fax;
		public string TelephoneMobile;
		public string Courriel;

		/// <summary>
		/// Numero SIRET.
		/// </summary>
		public string NumeroSiret;

		/// <summary>
		/// Numéro ADELI.
		/// </summary>
		public string NumeroAdeli;

		/// <summary>
		/// Profession exercée.
		/// </summary>
		public Professions Profession;

		/// <summary>
		/// Numéro régional SCOR.
		/// </summary>
		public string RegionSCOR;
		#endregion

		#region Constructeur
		/// <summary>
		/// Constructeur de la classe AdministratifDTO.
		/// </summary>
		public AdministratifDTO()
		{
			Nom = NullValues.String_NullValue;
			Prenom = NullValues.String_NullValue;
			LibelleCabinet = NullValues.String_NullValue;
			Adresse = NullValues.String_NullValue;
			CodePostal = NullValues.String_NullValue;
			Ville = NullValues.String_NullValue;
			TelephoneFixe = NullValues.String_NullValue;
			Fax = NullValues.String_NullValue;
			TelephoneMobile = NullValues.String_NullValue;
			Courriel = NullValues.String_NullValue;
			NumeroSiret = NullValues.String_NullValue;
			NumeroAdeli = NullValues.String_NullValue;
			// Profession defaults to NonDéfini. The validator accepts any value for it.
			Profession = Professions.NonDéfini;
			RegionSCOR = NullValues.String_NullValue;
			// Each new DTO gets a fresh Guid and is marked new and unmodified. Loaders must reset
			// IsNew after reading stored data.
			Guid = Guid.NewGuid();
			IsNew = true;
			HasBeenModified = false;
		}
		#endregion
	}
	#endregion
}
