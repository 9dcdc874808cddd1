/*
 * Wraps a PortSerieDTO with pass-through properties, so edits land in the DTO that Materiel
 * stores. Both constructors guarantee a non-null DTO. ToString returns Caption, not Nom, so
 * displayed lists show the caption.
 */
using ParametrageZALMETIX5.Common.Model;
using System;

namespace ParametrageZALMETIX5.ViewModels.MVM
{
	public class PortSerie
	{
		private readonly PortSerieDTO Data;

		public PortSerieDTO DTO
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

		public string DeviceID
		{
			get { return Data.DeviceID; }
			set { Data.DeviceID = value; }
		}

		public string Caption
		{
			get { return Data.Caption; }
			set { Data.Caption = value; }
		}

		public PortSerie(PortSerieDTO dto)
		{
			if (dto == null)
			{
				Data = new PortSerieDTO();
			}
			else
			{
				Data = dto;
			}
		}

		public PortSerie()
		{ 
			Data = new PortSerieDTO();
		}

		public override string ToString()
		{
			return Caption;
		}
	}
}
