/*
 * Evaluates, once at construction, whether everything needed for the download is filled in. It
 * builds one tooltip per area (hardware, administrative data, scanner, opening hours, tariffs).
 * Each tooltip comes from a fresh panel view model or from shared Context data. IsTelechargementOK
 * is the AND of the hardware, administrative, opening-hours and tariff results, and the scanner
 * result does not count. Nothing is recomputed later, so a new instance is needed after the data
 * changes.
 */
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.ViewModels.MVM;
using System.Text;

namespace ParametrageZALMETIX5.ViewModels
{
	public class PanTelechargementZALMETIXViewModel
	{
		/// <summary>
		/// In each tuple, Item1 is the pass or fail result and Item2 is the text to show.
		/// </summary>
		private readonly Tuple<bool, string> tooltipMateriel;
		private readonly Tuple<bool, string> tooltipAdministratif;
		private readonly Tuple<bool, string> tooltipScanneur;
		private readonly Tuple<bool, string> tooltipHoraires;
		private readonly Tuple<bool, string> tooltipTarifs;

		private bool isTelechargementOK;

		public Tuple<bool, string> TooltipMateriel
		{
			get { return tooltipMateriel; }
		}

		public Tuple<bool, string> TooltipAdministratif
		{
			get { return tooltipAdministratif; }
		}

		public Tuple<bool, string> TooltipScanneur
		{
			get { return tooltipScanneur; }
		}

		public Tuple<bool, string> TooltipHoraires
		{
			get { return tooltipHoraires; }
		}

		public Tuple<bool, string> TooltipTarifs
		{
			get { return tooltipTarifs; }
		}

		public bool IsTelechargementOK
		{
			get { return isTelechargementOK; }
		}

		public PanTelechargementZALMETIXViewModel()
		{
			PanMaterielViewModel panMaterielViewModel = new PanMaterielViewModel();

			Tuple<bool, string> isProcesseurOK = panMaterielViewModel.IsProcesseurOK;
			Tuple<bool, string> isRAMOK = panMaterielViewModel.IsRAMOK;
			Tuple<bool, string> isSystemOK = panMaterielViewModel.IsSystemOK;
			Tuple<bool, string> isSystemDirectoryOK = panMaterielViewModel.IsSystemDirectoryOK;
			Tuple<bool, string> isPlaceHDDOK = panMaterielViewModel.IsPlaceHDDOK;
			Tuple<bool, string> isDefinitionOK = panMaterielViewModel.IsDefinitionOK;

			StringBuilder stringBuilderMateriel = new StringBuilder();
			// All six lines are always written, each either a fixed "OK" phrase or the check's own
			// message. The overall result needs all six to pass.
			stringBuilderMateriel.AppendLine(isProcesseurOK.Item1 ? "Processeur OK." : isProcesseurOK.Item2);
			stringBuilderMateriel.AppendLine(isRAMOK.Item1 ? "RAM OK." : isRAMOK.Item2);
			stringBuilderMateriel.AppendLine(isSystemOK.Item1 ? "Système OK." : isSystemOK.Item2);
			stringBuilderMateriel.AppendLine(isSystemDirectoryOK.Item1 ? "Installation Windows OK." : isSystemDirectoryOK.Item2);
			stringBuilderMateriel.AppendLine(isPlaceHDDOK.Item1 ? "Place libre OK." : isPlaceHDDOK.Item2);
			stringBuilderMateriel.AppendLine(isDefinitionOK.Item1 ? "Définition écran OK." : isDefinitionOK.Item2);

			tooltipMateriel = new Tuple<bool, string>(isProcesseurOK.Item1 && isRAMOK.Item1 && isSystemOK.Item1 && isSystemDirectoryOK.Item1 && isPlaceHDDOK.Item1 && isDefinitionOK.Item1, stringBuilderMateriel.ToString());

			PanAdministratifViewModel panAdministratifViewModel = new PanAdministratifViewModel();
			Tuple<bool, string> isLibelleCabinetPresent = panAdministratifViewModel.ValidationDonneesAdministratives(AdministratifDTO_Properties.LibelleCabinet);
			Tuple<bool, string> isNomPresent = panAdministratifViewModel.ValidationDonneesAdministratives(AdministratifDTO_Properties.Nom);
			Tuple<bool, string> isPrenomPresent = panAdministratifViewModel.ValidationDonneesAdministratives(AdministratifDTO_Properties.Prenom);
			Tuple<bool, string> isAdeliPresent = panAdministratifViewModel.ValidationDonneesAdministratives(AdministratifDTO_Properties.NumeroAdeli);
			Tuple<bool, string> isAdressePresent = panAdministratifViewModel.ValidationDonneesAdministratives(AdministratifDTO_Properties.Adresse);
			Tuple<bool, string> isCodePostalPresent = panAdministratifViewModel.ValidationDonneesAdministratives(AdministratifDTO_Properties.CodePostal);
			Tuple<bool, string> isVillePresent = panAdministratifViewModel.ValidationDonneesAdministratives(AdministratifDTO_Properties.Ville);
			Tuple<bool, string> isTelephoneFixePresent = panAdministratifViewModel.ValidationDonneesAdministratives(AdministratifDTO_Properties.TelephoneFixe);
			Tuple<bool, string> isTelephoneMobilePresent = panAdministratifViewModel.ValidationDonneesAdministratives(AdministratifDTO_Properties.TelephoneMobile);
			Tuple<bool, string> isCourrielPresent = panAdministratifViewModel.ValidationDonneesAdministratives(AdministratifDTO_Properties.Courriel);
			Tuple<bool, string> isRegionSCORPresent = panAdministratifViewModel.ValidationDonneesAdministratives(AdministratifDTO_Properties.RegionSCOR);

			// Only failing fields add a line, so when all eleven checks pass the text is empty.
			// NumeroSiret and Fax are not checked.
			StringBuilder stringBuilderAdministratif = new StringBuilder();
			bool isAdministratifOK = true;
			if (!isLibelleCabinetPresent.Item1)
			{
				stringBuilderAdministratif.AppendLine(isLibelleCabinetPresent.Item2);
				isAdministratifOK = false;
			}
			if (!isNomPresent.Item1)
			{
				stringBuilderAdministratif.AppendLine(isNomPresent.Item2);
				isAdministratifOK = false;
			}
			if (!isPrenomPresent.Item1)
			{
				stringBuilderAdministratif.AppendLine(isPrenomPresent.Item2);
				isAdministratifOK = false;
			}
			if (!isAdeliPresent.Item1)
			{
				stringBuilderAdministratif.AppendLine(isAdeliPresent.Item2);
				isAdministratifOK = false;
			}
			if (!isAdressePresent.Item1)
			{
				stringBuilderAdministratif.AppendLine(isAdressePresent.Item2);
				isAdministratifOK = false;
			}
			if (!isCodePostalPresent.Item1)
			{
				stringBuilderAdministratif.AppendLine(isCodePostalPresent.Item2);
				isAdministratifOK = false;
			}
			if (!isVillePresent.Item1)
			{
				stringBuilderAdministratif.AppendLine(isVillePresent.Item2);
				isAdministratifOK = false;
			}
			if (!isTelephoneFixePresent.Item1)
			{
				stringBuilderAdministratif.AppendLine(isTelephoneFixePresent.Item2);
				isAdministratifOK = false;
			}
			if (!isTelephoneMobilePresent.Item1)
			{
				stringBuilderAdministratif.AppendLine(isTelephoneMobilePresent.Item2);
				isAdministratifOK = false;
			}
			if (!isCourrielPresent.Item1)
			{
				stringBuilderAdministratif.AppendLine(isCourrielPresent.Item2);
				isAdministratifOK = false;
			}
			if (!isRegionSCORPresent.Item1)
			{
				stringBuilderAdministratif.AppendLine(isRegionSCORPresent.Item2);
				isAdministratifOK = false;
			}

			tooltipAdministratif = new Tuple<bool, string>(isAdministratifOK, stringBuilderAdministratif.ToString());

			// The scanner result only sets its own tooltip and has no effect on
			// IsTelechargementOK.
			if (Context.DonneesMateriel.SuccesScanneur)
			{
				tooltipScanneur = new Tuple<bool, string>(true, "La communication avec le scanneur a fonctionné.");
			}
			else
			{
				tooltipScanneur = new Tuple<bool, string>(false, "La communication avec le scanneur n'a pas fonctionné. SCOR ne sera pas possible.");
			}

			// This builder is used only in the non-podiatry branch below.
			StringBuilder stringBuilderTarifs = new StringBuilder();
			PanTarifsViewModel panTarifsViewModel = new PanTarifsViewModel();

			// Podiatry checks the amounts in the priced lists. Every other profession checks the
			// four key letter and cotation values instead.
			if (Context.DonneesAdministratives.Profession == Professions.PédicurePodologue)
			{
				bool isTarifsOK = true;

				StringBuilder stringBuilderTarifsPodologue = new StringBuilder();
				foreach (var tarifHS in panTarifsViewModel.TarifsData.TarifsHS)
				{
					// A zero amount counts as not entered. Each zero entry adds its own line, and
					// any one of them fails the whole check.
					if (tarifHS.Montant == 0)
					{
						isTarifsOK = false;
						stringBuilderTarifsPodologue.AppendLine(string.Format("Vous n'avez pas renseigné de tarif pour \"{0}\".", tarifHS.Libelle));
					}
				}

				foreach (TarifsSemelles semelle in panTarifsViewModel.TarifsData.TarifsSemelles)
				{
					if (semelle.Montant == 0)
					{
						isTarifsOK = false;
						stringBuilderTarifsPodologue.AppendLine(string.Format("Vous n'avez pas renseigné de tarif pour \"{0}\".", semelle.Libelle));
						// Skipping to the next entry means a zero-amount sole gets only the
						// "missing" message, not also the default-price check.
						continue;
					}

					// An amount still equal to the default seeded in Tarifs for that key is
					// rejected. For example, DV2 at 14.02 fails with a message showing 14.02,
					// formatted in the current culture. Other key letters skip this check.
					switch (semelle.LettreCle)
					{
						case "DV1":
							if (semelle.Montant == 12.94)
							{
								isTarifsOK = false;
								stringBuilderTarifsPodologue.AppendLine(string.Format("Vous avez laissé le tarif sécu({0}) pour \"{1}\".", semelle.Montant, semelle.Libelle));
							}
							break;
						case "DV2":
							if (semelle.Montant == 14.02)
							{
								isTarifsOK = false;
								stringBuilderTarifsPodologue.AppendLine(string.Format("Vous avez laissé le tarif sécu({0}) pour \"{1}\".", semelle.Montant, semelle.Libelle));
							}
							break;
						case "DV3":
							if (semelle.Montant == 14.43)
							{
								isTarifsOK = false;
								stringBuilderTarifsPodologue.AppendLine(string.Format("Vous avez laissé le tarif sécu({0}) pour \"{1}\".", semelle.Montant, semelle.Libelle));
							}
							break;
					}
				}

				// On success, the list of problems is replaced by one confirmation sentence.
				if (isTarifsOK)
				{
					tooltipTarifs = new Tuple<bool, string>(isTarifsOK, "Vos tarifs ont été renseignés.");
				}
				else
				{
					tooltipTarifs = new Tuple<bool, string>(isTarifsOK, stringBuilderTarifsPodologue.ToString());
				}
			}
			else
			{
				Tuple<bool, string> isLettreCleRenseignee = panTarifsViewModel.IsLettreCleRenseignee;
				Tuple<bool, string> isCotationRenseignee = panTarifsViewModel.IsCotationRenseignee;
				Tuple<bool, string> isLettreCleBilanRenseignee = panTarifsViewModel.IsLettreCleBilanRenseignee;
				Tuple<bool, string> isCotationBilanRenseignee = panTarifsViewModel.IsCotationBilanRenseignee;

				// Each of the four lines is always written, and the tariff result needs all four
				// checks to pass.
				stringBuilderTarifs.AppendLine(isLettreCleRenseignee.Item1 ? "Lettre clé OK." : isLettreCleRenseignee.Item2);
				stringBuilderTarifs.AppendLine(isCotationRenseignee.Item1 ? "Cotation OK." : isCotationRenseignee.Item2);
				stringBuilderTarifs.AppendLine(isLettreCleBilanRenseignee.Item1 ? "Lettre clé bilan OK." : isLettreCleBilanRenseignee.Item2);
				stringBuilderTarifs.AppendLine(isCotationBilanRenseignee.Item1 ? "Cotation bilan OK." : isCotationBilanRenseignee.Item2);

				tooltipTarifs = new Tuple<bool, string>(isLettreCleRenseignee.Item1 && isCotationRenseignee.Item1 && isLettreCleBilanRenseignee.Item1 && isCotationBilanRenseignee.Item1, stringBuilderTarifs.ToString());
			}

			// This reads the stored HasBeenEdited flag. Contact.Texte sets it to false when the
			// text is blank or matches the default hours apart from whitespace.
			if (Context.Contact.HasBeenEdited)
			{
				tooltipHoraires = new Tuple<bool, string>(true, "Vos horaires ont été renseignés.");
			}
			else
			{
				tooltipHoraires = new Tuple<bool, string>(false, "Vos horaires n'ont pas été renseignés.");
			}

			// The scanner tooltip is left out, so a failed scanner test alone does not block the
			// download.
			if (tooltipMateriel.Item1 && tooltipAdministratif.Item1 && tooltipHoraires.Item1 && tooltipTarifs.Item1)
			{
				isTelechargementOK = true;
			}
			else
			{
				isTelechargementOK = false;
			}
		}
	}
}
