using System;

namespace ParametrageZALMETIX5.Common.Model
{
	#region Contact
	/// <summary>
	/// DTO représentant les informations de contact.
	/// </summary>
	public class ContactDTO : DTOBase
	{
		#region Fields
		public string TexteLibre;
		/// <summary>
		/// HasBeenEdited is a separate flag from DTOBase.HasBeenModified, and nothing here keeps
		/// the two in step.
		/// </summary>
		public bool HasBeenEdited;
		#endregion

		#region Constructeur
		/// <summary>
		/// Constructeur de la classe ContactDTO.
		/// </summary>
		public ContactDTO()
		{
			TexteLibre = NullValues.String_NullValue;
			HasBeenEdited = false;
			Guid = Guid.NewGuid();
			IsNew = true;
			HasBeenModified = false;
		}
		#endregion
	}
	#endregion
}
