/*
 * Groups the default tariff settings with two lists of priced entries. The three-argument
 * constructor stores the references it is given, with no copy or null check. The parameterless
 * constructor builds a default set. The download-readiness check uses these seeded amounts: zero
 * counts as missing, and the three sole amounts count as left at their default.
 */
using System.Collections.Generic;

namespace ParametrageZALMETIX5.ViewModels.MVM
{
	public class Tarifs
	{
		readonly private TarifsDefaut tarifsDefaut;
		readonly private List<TarifsHS> tarifsHS;
		readonly private List<TarifsSemelles> tarifsSemelles;

		public TarifsDefaut TarifsDefaut
		{
			get { return tarifsDefaut; }
		}

		public List<TarifsHS> TarifsHS
		{
			get { return tarifsHS; }
		}

		public List<TarifsSemelles> TarifsSemelles
		{
			get { return tarifsSemelles; }
		}


		public Tarifs(TarifsDefaut tarifsDefaut, List<TarifsHS> tarifsHS, List<TarifsSemelles> tarifsSemelles)
		{
			this.tarifsDefaut = tarifsDefaut;
			this.tarifsHS = tarifsHS;
			this.tarifsSemelles = tarifsSemelles;
		}

		public Tarifs()
		{
			tarifsDefaut = new TarifsDefaut();
			tarifsHS = new List<TarifsHS>();
			tarifsSemelles = new List<TarifsSemelles>();

			#region HS
			// Three entries start at amount 0 and cannot be deleted. While the amount stays 0, the
			// download check reports each one as missing.
			tarifsHS.Add(new TarifsHS()
			{
				Libelle = "Soin de Pédicurie",
				Montant = 0,
				Supprimable = false
			});

			tarifsHS.Add(new TarifsHS()
			{
				Libelle = "Soin de Pédicurie à domicile",
				Montant = 0,
				Supprimable = false
			});

			tarifsHS.Add(new TarifsHS()
			{
				Libelle = "Examen Clinique",
				Montant = 0,
				Supprimable = false
			});
			#endregion

			#region Semelles
			// The DV1 to DV3 entries start at these amounts. The download check compares against
			// the same literals, so an untouched value is flagged as not customised.
			tarifsSemelles.Add(new TarifsSemelles()
			{
				Libelle = "Pointure inférieure à 28",
				LettreCle = "DV1",
				Montant = 12.94,
				Supprimable = false
			});

			tarifsSemelles.Add(new TarifsSemelles()
			{
				Libelle = "Pointure allant de 28 à 37",
				LettreCle = "DV2",
				Montant = 14.02,
				Supprimable = false
			});

			tarifsSemelles.Add(new TarifsSemelles()
			{
				Libelle = "Pointure supérieure à 37",
				LettreCle = "DV3",
				Montant = 14.43,
				Supprimable = false
			});
			#endregion
		}
	}
}
