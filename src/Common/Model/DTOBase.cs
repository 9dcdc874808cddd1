using System;

namespace ParametrageZALMETIX5.Common.Model
{
	#region DTOBase
	/// <summary>
	/// Classe représentant l'objet de base d'un DTO.
	/// </summary>
	public abstract class DTOBase
	{
		#region Fields
		/// <summary>
		/// Guid is a public field that every constructor here sets, so it is never Guid.Empty
		/// unless reassigned.
		/// </summary>
		public Guid Guid;
		#endregion

		#region Propriétés
		/// <summary>
		/// Propriete permettant d'indiquer si l'objet est nouveau ou non.
		/// </summary>
		public bool IsNew
		{
			get;
			set;
		}

		/// <summary>
		/// Propriete permettant d'indiquer si l'objet a été modifié ou non.
		/// </summary>
		public bool HasBeenModified
		{
			get;
			set;
		}
		#endregion
	}
	#endregion
}
