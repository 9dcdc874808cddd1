/*
 * Wraps a MaterielDTO describing the machine. Scalar fields pass straight through to the DTO. The
 * printer and serial-port lists are kept as DTOs and converted to and from Imprimante and
 * PortSerie wrappers on the way in and out. HasBeenFilled records whether the object was built
 * from an existing DTO. ToString renders everything as a sectioned text report.
 */
using ParametrageZALMETIX5.Common.Model;
using System;
using System.Collections.Generic;
using System.Text;

namespace ParametrageZALMETIX5.ViewModels.MVM
{
	public class Materiel
	{
		private readonly MaterielDTO Data;

		public MaterielDTO DTO
		{
			get { return Data; }
		}

		public Guid Guid
		{
			get { return Data.Guid; }
		}

		public string Processeur
		{
			get { return Data.Processeur; }
			set { Data.Processeur = value; }
		}

		public string ProcesseurSerial
		{
			get { return Data.ProcesseurSerial; }
			set { Data.ProcesseurSerial = value; }
		}

		public string ProcesseurClockSpeed
		{
			get { return Data.ProcesseurClockSpeed; }
			set { Data.ProcesseurClockSpeed = value; }
		}

		public string RAM
		{
			get { return Data.RAM; }
			set { Data.RAM = value; }
		}

		public List<DisqueDurDTO> Disques
		{
			get { return Data.Disques; }
			set { Data.Disques = value; }
		}

		public string SystemName
		{
			get { return Data.SystemName; }
			set { Data.SystemName = value; }
		}

		public string SystemVersionCSD
		{
			get { return Data.SystemVersionCSD; }
			set { Data.SystemVersionCSD = value; }
		}

		public string SystemVersion
		{
			get { return Data.SystemVersion; }
			set { Data.SystemVersion = value; }
		}

		public string SystemDirectory
		{
			get { return Data.SystemDirectory; }
			set { Data.SystemDirectory = value; }
		}

		public string SystemSerialNumber
		{
			get { return Data.SystemSerialNumber; }
			set { Data.SystemSerialNumber = value; }
		}

		public int DefinitionHorizontale
		{
			get { return Data.DefinitionHorizontale; }
			set { Data.DefinitionHorizontale = value; }
		}

		public int DefinitionVerticale
		{
			get { return Data.DefinitionVerticale; }
			set { Data.DefinitionVerticale = value; }
		}

		public bool SuccesScanneur
		{
			get { return Data.SuccesScanneur; }
			set { Data.SuccesScanneur = value; }
		}

		/// <summary>
		/// This flag lives only on the wrapper, not in the DTO. Only the constructors set it: true
		/// when a non-null dto was supplied, false otherwise.
		/// </summary>
		public bool HasBeenFilled { get; set; }

		public Materiel(MaterielDTO dto)
		{
			if (dto == null)
			{
				// The empty-DTO path creates both lists so that the Vider, Ajouter and Get methods
				// can run on them. Disques is not created here and is left as MaterielDTO
				// initialises it.
				Data = new MaterielDTO();
				Data.Imprimantes = new List<ImprimanteDTO>();
				Data.PortsSerie = new List<PortSerieDTO>();
				HasBeenFilled = false;
			}
			else
			{
				// A supplied DTO is used as is, and its lists are not created or replaced.
				Data = dto;
				HasBeenFilled = true;
			}
		}

		public Materiel()
		{
			Data = new MaterielDTO();
			Data.Imprimantes = new List<ImprimanteDTO>();
			Data.PortsSerie = new List<PortSerieDTO>();
			HasBeenFilled = false;
		}

		public void ViderListeImprimantes()
		{
			Data.Imprimantes.Clear();
		}

		public void ViderListePortsSerie()
		{
			Data.PortsSerie.Clear();
		}

		public void AjouterImprimante(Imprimante imprimante)
		{
			// The wrapper's DTO reference is stored, not a copy, so later edits through that
			// Imprimante still change this entry.
			Data.Imprimantes.Add(imprimante.DTO);
		}

		public void AjouterPortSerie(PortSerie portSerie)
		{
			Data.PortsSerie.Add(portSerie.DTO);
		}

		/// <summary>
		/// Each call builds new wrappers around the same stored DTOs. Editing a returned wrapper
		/// changes Data, but adding to or removing from the returned list does not.
		/// </summary>
		public List<Imprimante> GetListeImprimantes()
		{
			List<Imprimante> result = new List<Imprimante>();

			foreach (var item in Data.Imprimantes)
			{
				result.Add(new Imprimante(item));
			}

			return result;
		}

		public List<PortSerie> GetListePortsSerie()
		{
			List<PortSerie> result = new List<PortSerie>();

			foreach (var item in Data.PortsSerie)
			{
				result.Add(new PortSerie(item));
			}

			return result;
		}

		/// <summary>
		/// The report has four parts: fixed fields, disks, printers and serial ports, with a blank
		/// line before each list heading. The printer and port sections read the stored DTOs
		/// directly.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			builder.AppendLine(string.Format("Processeur : {0}", Processeur));
			builder.AppendLine(string.Format("N° série Processeur : {0}", ProcesseurSerial));
			builder.AppendLine(string.Format("Fréquence Processeur : {0}", ProcesseurClockSpeed));
			builder.AppendLine(string.Format("RAM : {0}", RAM));
			builder.AppendLine(string.Format("Système : {0} - {1}", SystemName, SystemVersion));
			builder.AppendLine(string.Format("Système Sérial Number : {0}", SystemSerialNumber));
			builder.AppendLine(string.Format("Définition : {0}x{1}", DefinitionHorizontale, DefinitionVerticale));
			builder.AppendLine(string.Empty);
			builder.AppendLine("Disques/Partitions :");
			foreach (var item in Disques)
			{
				builder.AppendLine(string.Format("     --> Nom : {0}", item.Nom));
				builder.AppendLine(string.Format("         Place : {0}", item.PlaceLibre));
			}
			builder.AppendLine(string.Empty);
			builder.AppendLine("Imprimantes :");
			foreach (var item in Data.Imprimantes)
			{
				builder.AppendLine(string.Format("     --> Nom : {0}", item.Nom));
				builder.AppendLine(string.Format("         Port : {0}", item.PortName));
				builder.AppendLine(string.Format("         Local : {0}", item.Local));
			}
			builder.AppendLine(string.Empty);
			builder.AppendLine("Ports Série :");
			foreach (var item in Data.PortsSerie)
			{
				// The serial-port entry prints Caption under the "Nom" label.
				builder.AppendLine(string.Format("     --> Nom : {0}", item.Caption));
				builder.AppendLine(string.Format("         DeviceID : {0}", item.DeviceID));
			}

			return builder.ToString();
		}
	}
}
