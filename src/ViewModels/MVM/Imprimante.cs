/*
 * Wraps an ImprimanteDTO with pass-through properties, so edits go directly into the DTO.
 * Materiel.GetListeImprimantes creates these around its stored DTOs. ToString returns Nom, so a
 * list of these displays printer names.
 */
using ParametrageZALMETIX5.Common.Model;
using System;

namespace ParametrageZALMETIX5.ViewModels.MVM
{
	public class Imprimante
	{
		private readonly ImprimanteDTO Data;

		public ImprimanteDTO DTO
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

		public string Default
		{
			get { return Data.Default; }
			set { Data.Default = value; }
		}

		public string PortName
		{
			get { return Data.PortName; }
			set { Data.PortName = value; }
		}

		public string Local
		{
			get { return Data.Local; }
			set { Data.Local = value; }
		}

		public Imprimante(ImprimanteDTO dto)
		{
			// A null dto is replaced by an empty DTO instead of being stored.
			if (dto == null)
			{
				Data = new ImprimanteDTO();
			}
			else
			{
				Data = dto;
			}
		}

		public Imprimante()
		{
			Data = new ImprimanteDTO();
		}

		public override string ToString()
		{
			return Nom;
		}
	}
}
