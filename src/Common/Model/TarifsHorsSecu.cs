using System;

namespace ParametrageZALMETIX5.Common.Model
{
	#region TarifsHS
	/// <summary>
	/// DTO représentant les informations relatives aux tarifs hors sécurité sociale.
	/// </summary>
	public class TarifsHSDTO : DTOBase
	{
		#region Fields
		/// <summary>
		/// Libellé du tarif.
		/// </summary>
		public string Libelle;

		/// <summary>
		/// Montant du tarif.
		/// </summary>
		public double Montant;

		/// <summary>
		/// Supprimable ou non.
		/// </summary>
		public bool Supprimable;
		#endregion

		#region Constructeur
		/// <summary>
		/// Constructeur pour la classe TarifsHSDTO.
		/// </summary>
		public TarifsHSDTO()
		{
			Libelle = NullValues.String_NullValue;
			// Montant starts at double.MinValue, which the validators do not reject because they
			// only test for 0.
			Montant = NullValues.Double_NullValue;
			// New tariffs are deletable by default.
			Supprimable = true;

			Guid = Guid.NewGuid();
			IsNew = true;
			HasBeenModified = false;
		}
		#endregion
	}
	#endregion

	#region TarifsSemelles
	/// <summary>
	/// DTO représentant les informations relatives aux tarifs des semelles orthopédiques.
	/// </summary>
	public class TarifsSemellesDTO : DTOBase
	{
		#region Fields
		/// <summary>
		/// Libellé du tarif.
		/// </summary>
		public string Libelle;

		/// <summary>
		/// Montant du tarif.
		/// </summary>
		public double Montant;

		/// <summary>
		/// Lettre clé.
		/// </summary>
		public string LettreCle;

		/// <summary>
		/// Supprimable ou non.
		/// </summary>
		public bool Supprimable;
		#endregion

		#region Constructeur
		/// <summary>
		/// Constructeur pour la classe TarifsSemellesDTO.
		/// </summary>
		public TarifsSemellesDTO()
		{
			Libelle = NullValues.String_NullValue;
			Montant = NullValues.Double_NullValue;
			LettreCle = NullValues.String_NullValue;
			Supprimable = true;

			Guid = Guid.NewGuid();
			IsNew = true;
			HasBeenModified = false;
		}
		#endregion
	}
	#endregion
}
