/*
 * Business rules for the settings DTOs, each returning a new list of RuleError and an empty list
 * when the object is valid. AdministratifValidator checks each field of the administrative record
 * on its own, with its full Validate running the per-property check for every
 * AdministratifDTO_Properties member. The two tariff validators check a fixed set of fields in one
 * pass.
 */
using System;

using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.Common.Model;
using System.Collections.Generic;

namespace ParametrageZALMETIX5.Persistence.Rules.Validators
{
	#region Administratif
	/// <summary>
	/// Validator pour le DTO AdministratifDTO.
	/// </summary>
	public class AdministratifValidator
	{
		/// <summary>
		/// Valide le DTO passé en paramètre.
		/// </summary>
		/// <param name="administratif">DTO à valider.</param>
		/// <returns></returns>
		public List<RuleError> Validate(AdministratifDTO administratif)
		{
			// Chaque membre de AdministratifDTO_Properties est validé par l'overload par propriété,
			// et toutes les erreurs sont renvoyées.
			List<RuleError> errors = new List<RuleError>();

			// GetValues yields the members in value order, so errors come out in the declared
			// field order: Nom first, RegionSCOR last.
			foreach (AdministratifDTO_Properties propriete in Enum.GetValues(typeof(AdministratifDTO_Properties)))
				errors.AddRange(Validate(administratif, propriete));

			return errors;
		}

		/// <summary>
		/// Valide les propriétés du DTO passé en paramètre.
		/// </summary>
		/// <param name="administratif">DTO à valider.</param>
		/// <param name="propertyToValidate">Propriété à valider.</param>
		/// <returns></returns>
		public List<RuleError> Validate(AdministratifDTO administratif, AdministratifDTO_Properties propertyToValidate)
		{
			List<RuleError> errors = new List<RuleError>();

			// Only the one requested property is checked; the overload without a property calls
			// this one for every field. Each call returns a new list.
			switch (propertyToValidate)
			{
				case AdministratifDTO_Properties.Nom:
					// The usual pattern for a required text field: null or whitespace-only gives
					// the "vide" error, otherwise the trimmed length is tested, e.g. "  Dupont  "
					// counts as 6 characters. Each property adds at most one error.
					if ((administratif.Nom == NullValues.String_NullValue) || (administratif.Nom.Trim().Length == 0))
						errors.Add(new RuleError("Nom", "Le nom ne peut pas être vide."));
					else
						if (administratif.Nom.Trim().Length > 50)
							errors.Add(new RuleError("Nom", "Le nom ne peut pas dépasser 50 caractères."));
					break;

				case AdministratifDTO_Properties.Prenom:
					if ((administratif.Prenom == NullValues.String_NullValue) || (administratif.Prenom.Trim().Length == 0))
						errors.Add(new RuleError("Prenom", "Le prénom ne peut pas être vide."));
					else
						if (administratif.Prenom.Trim().Length > 30)
							errors.Add(new RuleError("Prenom", "Le prénom ne peut pas dépasser 30 caractères."));
					break;

				case AdministratifDTO_Properties.LibelleCabinet:
					if ((administratif.LibelleCabinet == NullValues.String_NullValue) || (administratif.LibelleCabinet.Trim().Length == 0))
						errors.Add(new RuleError("LibelleCabinet", "Le libellé du cabinet ne peut pas être vide."));
					else
						if (administratif.LibelleCabinet.Trim().Length > 50)
							errors.Add(new RuleError("LibelleCabinet", "Le libellé du cabinet ne peut pas dépasser 50 caractères."));
					break;

				case AdministratifDTO_Properties.Adresse:
					if ((administratif.Adresse == NullValues.String_NullValue) || (administratif.Adresse.Trim().Length == 0))
						errors.Add(new RuleError("Adresse", "L'adresse du cabinet ne peut pas être vide."));
					else
						if (administratif.Adresse.Trim().Length > 50)
							errors.Add(new RuleError("Adresse", "L'adresse du cabinet ne peut pas dépasser 50 caractères."));
					break;

				case AdministratifDTO_Properties.CodePostal:
					// The postal code is checked only for presence and a 6-character limit, not
					// for its content.
					if ((administratif.CodePostal == NullValues.String_NullValue) || (administratif.CodePostal.Trim().Length == 0))
						errors.Add(new RuleError("CodePostal", "Le code postal du cabinet ne peut pas être vide."));
					else
						if (administratif.CodePostal.Trim().Length > 6)
							errors.Add(new RuleError("CodePostal", "Le code postal du cabinet ne peut pas dépasser 6 caractères."));
					break;

				case AdministratifDTO_Properties.Ville:
					if ((administratif.Ville == NullValues.String_NullValue) || (administratif.Ville.Trim().Length == 0))
						errors.Add(new RuleError("Ville", "La ville du cabinet ne peut pas être vide."));
					else
						if (administratif.Ville.Trim().Length > 50)
							errors.Add(new RuleError("Ville", "La ville du cabinet ne peut pas dépasser 50 caractères."));
					break;

				case AdministratifDTO_Properties.TelephoneFixe:
					// Trimming happens before the format check, so surrounding spaces never cause
					// a rejection.
					if ((administratif.TelephoneFixe == NullValues.String_NullValue) || (administratif.TelephoneFixe.Trim().Length == 0))
						errors.Add(new RuleError("TelephoneFixe", "Le numéro de téléphone fixe du cabinet ne peut pas être vide."));
					else
						if (!RuleHelper.IsValidTelephone(administratif.TelephoneFixe.Trim()))
							errors.Add(new RuleError("TelephoneFixe", "Le numéro de téléphone fixe saisi n'est pas valide."));
					break;

				case AdministratifDTO_Properties.Fax:
					// The fax is optional: only a non-null value is checked, and an empty string
					// still goes to IsValidTelephone.
					if (administratif.Fax != NullValues.String_NullValue)
					{
						if (!RuleHelper.IsValidTelephone(administratif.Fax.Trim()))
							errors.Add(new RuleError("Fax", "Le numéro de fax saisi n'est pas valide."));
					}
					break;

				case AdministratifDTO_Properties.TelephoneMobile:
					if ((administratif.TelephoneMobile == NullValues.String_NullValue) || (administratif.TelephoneMobile.Trim().Length == 0))
						errors.Add(new RuleError("TelephoneMobile", "Le numéro de téléphone mobile du cabinet ne peut pas être vide."));
					else
						if (!RuleHelper.IsValidTelephone(administratif.TelephoneMobile.Trim()))
							errors.Add(new RuleError("TelephoneMobile", "Le numéro de téléphone mobile saisi n'est pas valide."));
					break;

				case AdministratifDTO_Properties.Courriel:
					if ((administratif.Courriel == NullValues.String_NullValue) || (administratif.Courriel.Trim().Length == 0))
						errors.Add(new RuleError("Courriel", "Le courriel du cabinet ne peut pas être vide."));
					else
					{
						// The length is tested before the format, so an address over 50 characters
						// reports only the length error.
						if (administratif.Courriel.Trim().Length > 50)
							errors.Add(new RuleError("Courriel", "Le courriel du cabinet ne peut pas dépasser 50 caractères."));
						else if (!RuleHelper.IsValidEmail(administratif.Courriel.Trim()))
							errors.Add(new RuleError("Courriel", "Le courriel du cabinet saisi n'est pas valide."));
					}
					break;

				case AdministratifDTO_Properties.NumeroSiret:
					// As with the fax, a null SIRET is accepted without any check.
					if (administratif.NumeroSiret != NullValues.String_NullValue)
					{
						if (!RuleHelper.IsValidSiret(administratif.NumeroSiret.Trim()))
							errors.Add(new RuleError("NumeroSiret", "Le numero SIRET saisi n'est pas valide."));
					}
					break;

				case AdministratifDTO_Properties.NumeroAdeli:
					if ((administratif.NumeroAdeli == NullValues.String_NullValue) || (administratif.NumeroAdeli.Trim().Length == 0))
						errors.Add(new RuleError("NumeroAdeli", "Le numéro ADELI ne peut pas être vide."));
					else
						if (!RuleHelper.IsValidADELI(administratif.NumeroAdeli.Trim()))
							errors.Add(new RuleError("NumeroAdeli", "Le numero ADELI saisi n'est pas valide."));
					break;

				case AdministratifDTO_Properties.Profession:
					// Profession is an enum always set by the constructor, so it has no rule, but
					// the case must stay so the default branch is not reached.
					break;

				case AdministratifDTO_Properties.RegionSCOR:
					if ((administratif.RegionSCOR == NullValues.String_NullValue) || (administratif.RegionSCOR.Trim().Length == 0))
						errors.Add(new RuleError("RegionSCOR", "La région ne peut pas être vide."));
					else
					{
                        // "0" counts as no region and gives the same message as an empty value;
                        // "123" instead fails the length test.
                        if (administratif.RegionSCOR.Trim() == "0")
                            errors.Add(new RuleError("RegionSCOR", "La région ne peut pas être vide."));

                        if (administratif.RegionSCOR.Trim().Length > 2)
							errors.Add(new RuleError("RegionSCOR", "La RegionSCOR ne peut pas dépasser 2 caractères."));
					}
					break;

				default:
					// Reached only by a value outside the declared members, such as an integer
					// cast to the enum.
					throw new NotImplementedException();
			}

			return errors;
		}
	}
	#endregion

	#region Tarifs Hors Sécu
	/// <summary>
	/// Validator pour le DTO TarifsHSDTO.
	/// </summary>
	public class TarifsHSValidator
	{
		/// <summary>
		/// Valide les propriétés du DTO passé en paramètre.
		/// </summary>
		/// <param name="tarif">DTO à valider.</param>
		/// <returns></returns>
		public List<RuleError> Validate(TarifsHSDTO tarif)
		{
			List<RuleError> errors = new List<RuleError>();

			// IsNullOrEmpty does not trim, so a label of spaces only passes here, unlike the
			// administrative fields.
			if (String.IsNullOrEmpty(tarif.Libelle))
			{
				errors.Add(new RuleError("Libelle", "Le libellé ne peut pas être vide."));
			}
			// Only exactly 0 is rejected; negative amounts and the double.MinValue set by the
			// constructor both pass.
			if (tarif.Montant == 0)
			{
				errors.Add(new RuleError("Montant", "Le montant ne peut pas être égal à 0."));
			}

			return errors;
		}
	}
	#endregion

	#region Tarifs Semelles
	/// <summary>
	/// Validator pour le DTO tarifsSemellesDTO.
	/// </summary>
	public class TarifsSemellesValidator
	{
		/// <summary>
		/// Valide les propriétés du DTO passé en paramètre.
		/// </summary>
		/// <param name="tarif">DTO à valider.</param>
		/// <returns></returns>
		public List<RuleError> Validate(TarifsSemellesDTO tarif)
		{
			List<RuleError> errors = new List<RuleError>();

			if (String.IsNullOrEmpty(tarif.Libelle))
			{
				errors.Add(new RuleError("Libelle", "Le libellé ne peut pas être vide."));
			}
			// All three checks run on their own, so one tariff can return up to three errors.
			if (String.IsNullOrEmpty(tarif.LettreCle))
			{
				errors.Add(new RuleError("LettreCle", "La lettre clé ne peut pas être vide."));
			}
			if (tarif.Montant == 0)
			{
				errors.Add(new RuleError("Montant", "Le montant ne peut pas être égal à 0."));
			}

			return errors;
		}
	}
	#endregion
}
