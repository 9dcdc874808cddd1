using System;
using System.Collections.Generic;

namespace ParametrageZALMETIX5.Common.Model
{
	#region Materiel
	/// <summary>
	/// DTO représentant les informations du matériel informatique qui l'installe.
	/// </summary>
	public class MaterielDTO : DTOBase
	{
		#region Fields
		/// <summary>
		/// Le processeur de l'ordinateur.
		/// </summary>
		public string Processeur;

		/// <summary>
		/// Récupère le numero unique du CPU de l'ordinateur.
		/// </summary>
		public string ProcesseurSerial;

		/// <summary>
		/// La fréquence du processeur de l'ordinateur.
		/// </summary>
		public string ProcesseurClockSpeed;

		/// <summary>
		/// Memoire RAM.
		/// </summary>
		public string RAM;


		/// <summary>
		/// Liste des lecteurs de disque dur installés sur le poste.
		/// </summary>
		public List<DisqueDurDTO> Disques;

		/// <summary>
		/// Le système d'exploitation.
		/// </summary>
		public string SystemName;

		/// <summary>
		/// La version du service pack installé sur l'ordinateur.
		/// </summary>
		public string SystemVersionCSD;

		/// <summary>
		/// Numero de build de l'operating system.
		/// </summary>
		public string SystemVersion;

		/// <summary>
		/// Le répertoire contenant les DLLs pour le systeme.
		/// </summary>
		public string SystemDirectory;

		/// <summary>
		/// Le numero de série de l'operating system.
		/// </summary>
		public string SystemSerialNumber;

		/// <summary>
		/// Liste des imprimantes installees sur le poste.
		/// </summary>
		public List<ImprimanteDTO> Imprimantes;

		/// <summary>
		/// Liste des ports séries.
		/// </summary>
		public List<PortSerieDTO> PortsSerie;

		/// <summary>
		/// Definition verticale de l'écran.
		/// </summary>
		public int DefinitionVerticale;

		/// <summary>
		/// Definition horizontale de l'écran.
		/// </summary>
		public int DefinitionHorizontale;

		/// <summary>
		/// Indique si le scanner a été trouvé par le système ou non.
		/// </summary>
		public bool SuccesScanneur;
		#endregion

		#region Constructeur
		/// <summary>
		/// Constructeur de la classe MaterielDTO.
		/// </summary>
		public MaterielDTO()
		{
			Processeur = NullValues.String_NullValue;
			// ProcesseurClockSpeed is the only string field this constructor does not set, so it
			// starts as null.
			ProcesseurSerial = NullValues.String_NullValue;
			RAM = NullValues.String_NullValue;
			// The lists start empty rather than null, so callers can add items without a null
			// check.
			Disques = new List<DisqueDurDTO>();
			SystemName = NullValues.String_NullValue;
			SystemVersionCSD = NullValues.String_NullValue;
			SystemVersion = NullValues.String_NullValue;
			SystemDirectory = NullValues.String_NullValue;
			SystemSerialNumber = NullValues.String_NullValue;
			Imprimantes = new List<ImprimanteDTO>();
			PortsSerie = new List<PortSerieDTO>();
			// The screen resolution starts at int.MinValue to mean "not read yet", not 0.
			DefinitionVerticale = NullValues.Int_NullValue;
			DefinitionHorizontale = NullValues.Int_NullValue;
			SuccesScanneur = false;

			Guid = Guid.NewGuid();
			IsNew = true;
			HasBeenModified = false;
		}
		#endregion
	}
	#endregion
}
