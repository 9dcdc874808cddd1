using System;

namespace ParametrageZALMETIX5.Common.Model
{
	#region DisqueDur
	/// <summary>
	/// DTO représentant un disque dur d'un ordinateur.
	/// </summary>
	public class DisqueDurDTO : DTOBase
	{
		#region Fields
		/// <summary>
		/// Nom du disque dur.
		/// </summary>
		public string Nom;

		/// <summary>
		/// Lettre du disque dur.
		/// </summary>
		public string LettreDisque;

		/// <summary>
		/// Place restante sur le disque dur.
		/// </summary>
		public string PlaceLibre;
		#endregion

		#region Constructeur
		/// <summary>
		/// Constructeur de la classe DisqueDurDTO.
		/// </summary>
		public DisqueDurDTO()
		{
			Nom = NullValues.String_NullValue;
			// PlaceLibre is held as text, not as a number, like the strings given to
			// FormatHelper.ConvertOctetToHuman.
			PlaceLibre = NullValues.String_NullValue;
			LettreDisque = NullValues.String_NullValue;
			Guid = Guid.NewGuid();
			IsNew = true;
			HasBeenModified = false;
		}
		#endregion
	}
	#endregion
}
