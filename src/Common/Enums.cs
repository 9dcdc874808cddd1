/*
 * Named constants for the settings model: one member per AdministratifDTO field for validation,
 * plus the profession choices and the three tariff kinds.
 */
namespace ParametrageZALMETIX5.Common
{
	/// <summary>
	/// AdministratifValidator walks these members, and each needs a matching case there or the
	/// per-property Validate throws NotImplementedException.
	/// </summary>
	public enum AdministratifDTO_Properties
	{
		Nom,
		Prenom,
		LibelleCabinet,
		Adresse,
		CodePostal,
		Ville,
		TelephoneFixe,
		Fax,
		TelephoneMobile,
		Courriel,
		NumeroSiret,
		NumeroAdeli,
		Profession,
		RegionSCOR
	}

	public enum Professions
	{
		NonDéfini,
		PédicurePodologue,
		Orthoptiste,
		Orthophoniste,
		MasseurKinésithérapeute,
		Infirmier
	}

    /// <summary>
    ///énumère les différents types de tarifs
    /// </summary>
    public enum TarifsType
    {
        Conventionnel,
        HorsSecu,
        Semelles
    }
}
