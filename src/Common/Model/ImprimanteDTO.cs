using System;

namespace ParametrageZALMETIX5.Common.Model
{
	#region Imprimante
	/// <summary>
	/// DTO représentant les informations concernant une imprimante installée sur le poste.
	/// </summary>
	public class ImprimanteDTO : DTOBase
	{
		#region Fields
		/// <summary>
		/// Nom d'une imprimante.
		/// Non nullable.
		/// </summary>
		public string Nom;

		/// <summary>
		/// Décrit si une imprimante est l'imprimante par défaut ou non.
		/// </summary>
		public string Default;

		/// <summary>
		/// Port sur lequel l'imprimante est installée.
		/// </summary>
		public string PortName;

		/// <summary>
		/// Si une imprimante est locale (branchée en USB) ou non.
		/// </summary>
		public string Local;
		#endregion

		#region Constructeur
		/// <summary>
		/// Constructeur de la classe ImprimanteDTO.
		/// </summary>
		public ImprimanteDTO()
		{
			Nom = NullValues.String_NullValue;
			// Default and Local are stored as strings, not bools, so callers compare text.
			Default = NullValues.String_NullValue;
			PortName = NullValues.String_NullValue;
			Local = NullValues.String_NullValue;
			Guid = Guid.NewGuid();
			IsNew = true;
			HasBeenModified = false;
		}
		#endregion
	}
	#endregion
}
