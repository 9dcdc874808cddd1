/*
 * Pass-through wrapper over a TarifsDefautDTO. It holds a key letter and cotation for the regular
 * act and for the bilan, plus two integer identifiers. Edits go directly into the DTO that DTO
 * returns.
 */
using ParametrageZALMETIX5.Common.Model;
using System;

namespace ParametrageZALMETIX5.ViewModels.MVM
{
	public class TarifsDefaut
	{
		private readonly TarifsDefautDTO Data;

		public TarifsDefautDTO DTO
		{
			get { return Data; }
		}

		public Guid Guid
		{
			get { return Data.Guid; }
		}

		public string LettreCle
		{
			get { return Data.LettreCle; }
			set { Data.LettreCle = value; }
		}

		public string Cotation
		{
			get { return Data.Cotation; }
			set { Data.Cotation = value; }
		}

		public string LettreCleBilan
		{
			get { return Data.LettreCleBilan; }
			set { Data.LettreCleBilan = value; }
		}

		public string CotationBilan
		{
			get { return Data.CotationBilan; }
			set { Data.CotationBilan = value; }
		}

		public int IdZalmetixCotation
		{
			get { return Data.IdZalmetixCotation; }
			set { Data.IdZalmetixCotation = value; }
		}

		public int IdZalmetixCotationBilan
		{
			get { return Data.IdZalmetixCotationBilan; }
			set { Data.IdZalmetixCotationBilan = value; }
		}

		/// <summary>
		/// A null dto is replaced by an empty DTO, so the properties always have an object to read.
		/// </summary>
		public TarifsDefaut(TarifsDefautDTO dto)
		{
			if (dto == null)
			{
				Data = new TarifsDefautDTO();
			}
			else
			{
				Data = dto;
			}
		}

		public TarifsDefaut()
		{
			Data = new TarifsDefautDTO();
		}
	}
}
