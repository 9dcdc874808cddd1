/*
 * Manages the default tariff settings and the extra tariff lists held in Context.DonneesTarifs,
 * according to the profession in Context.DonneesAdministratives. The constructor seeds the default
 * key letters and cotations for that profession, so creating the view model already changes the
 * shared data. The Set methods write the user's choices back, the four checks report whether each
 * default is filled in, and the list methods offer the key letters and cotations that fit the
 * profession. Cotations are looked up in Context.Cotations by their Nump id, and the HS and insole
 * tariff lists are edited in place.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;

using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.ViewModels.MVM;

namespace ParametrageZALMETIX5.ViewModels
{
    /// <summary>
    /// Création le 24/02/2012
    /// </summary>
    public class PanTarifsViewModel
    {
        #region Constructeurs
        
        /// <summary>
        /// Runs each time a view model is built, and the data lives in Context, so the podiatrist
        /// and nurse defaults replace any earlier choice on every construction.
        /// </summary>
        public PanTarifsViewModel()
        {
            // For podiatrists and nurses the defaults are always overwritten. The other
            // professions only fill in fields that are empty, so values already chosen are kept.
            // Any profession not listed is left unchanged. Each IdZalmetixCotation must stay paired
            // with its Cotation text, because SetCotationParDefaut writes both together from one
            // Cotation.
            switch (Context.DonneesAdministratives.Profession)
            {
                // Letter, cotation text and id are written together for both consultation and
                // bilan, so the text "1" always arrives with id 329.
                case Professions.PédicurePodologue:
                {
                    TarifsData.TarifsDefaut.LettreCle = "POD";
                    TarifsData.TarifsDefaut.LettreCleBilan = "POD";

                    TarifsData.TarifsDefaut.Cotation = "1";
                    TarifsData.TarifsDefaut.CotationBilan = "1";
                    TarifsData.TarifsDefaut.IdZalmetixCotation = 329;
                    TarifsData.TarifsDefaut.IdZalmetixCotationBilan = 329;
                }
                break;
                case Professions.Orthoptiste:
                {
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.LettreCle))
                    {
                        TarifsData.TarifsDefaut.LettreCle = "AMY";
                    }
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.LettreCleBilan))
                    {
                        TarifsData.TarifsDefaut.LettreCleBilan = "AMY";
                    }
                    // The id is written only inside the same emptiness test as its text. If
                    // Cotation is already filled, IdZalmetixCotation keeps its value even when the
                    // letter was just filled in; for example, an Orthoptiste with no letter and
                    // Cotation "7" gets "AMY", while the cotation and its id stay as they were.
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.Cotation))
                    {
                        TarifsData.TarifsDefaut.Cotation = "5,4";
                        TarifsData.TarifsDefaut.IdZalmetixCotation = 310;
                    }
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.CotationBilan))
                    {
                        TarifsData.TarifsDefaut.CotationBilan = "10";
                        TarifsData.TarifsDefaut.IdZalmetixCotationBilan = 303;
                    }
                }
                break;
                case Professions.Orthophoniste:
                {
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.LettreCle))
                    {
                        TarifsData.TarifsDefaut.LettreCle = "AMO";
                    }
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.LettreCleBilan))
                    {
                        TarifsData.TarifsDefaut.LettreCleBilan = "AMO";
                    }
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.Cotation))
                    {
                        TarifsData.TarifsDefaut.Cotation = "10,1";
                        TarifsData.TarifsDefaut.IdZalmetixCotation = 131;
                    }
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.CotationBilan))
                    {
                        TarifsData.TarifsDefaut.CotationBilan = "24";
                        TarifsData.TarifsDefaut.IdZalmetixCotationBilan = 97;
                    }
                }
                break;
                case Professions.MasseurKinésithérapeute:
                {
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.LettreCle))
                    {
                        TarifsData.TarifsDefaut.LettreCle = "AMS";
                    }
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.LettreCleBilan))
                    {
                        TarifsData.TarifsDefaut.LettreCleBilan = "AMS";
                    }
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.Cotation))
                    {
                        TarifsData.TarifsDefaut.Cotation = "7,5";
                        TarifsData.TarifsDefaut.IdZalmetixCotation = 2;
                    }
                    if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.CotationBilan))
                    {
                        TarifsData.TarifsDefaut.CotationBilan = "8,1";
                        TarifsData.TarifsDefaut.IdZalmetixCotationBilan = 78;
                    }
                }
                break;
                case Professions.Infirmier:
                {
                    TarifsData.TarifsDefaut.LettreCle = "AMI";
                    TarifsData.TarifsDefaut.LettreCleBilan = "AMI";

                    TarifsData.TarifsDefaut.Cotation = "1";
                    TarifsData.TarifsDefaut.CotationBilan = "1";
                    TarifsData.TarifsDefaut.IdZalmetixCotation = 0;
                    TarifsData.TarifsDefaut.IdZalmetixCotationBilan = 0;
                }
                break;
            }
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// Every read and write below goes through this shared Context object; the view model keeps
        /// no copy of the tariffs.
        /// </summary>
        public Tarifs TarifsData
        {
            get { return Context.DonneesTarifs; }
        }

        /// <summary>
        /// Vérifie que la lettre clé a bien été renseignée
        /// </summary>
        public Tuple<bool, string> IsLettreCleRenseignee
        {
            get
            {
                // Only null and empty count as missing, so a value made of spaces is reported as
                // filled in; the other three checks apply the same rule to their own field.
                if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.LettreCle))
                {
                    return new Tuple<bool, string>(false, "La lettre clé par défaut n'a pas été renseignée.");
                }
                else
                {
                    return new Tuple<bool, string>(true, "La lettre clé par défaut a été renseignée.");
                }
            }
        }

        /// <summary>
        /// Vérifie que la cotation a bien été renseignée
        /// </summary>
        public Tuple<bool, string> IsCotationRenseignee
        {
            get
            {
                if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.Cotation))
                {
                    return new Tuple<bool, string>(false, "La cotation par défaut n'a pas été renseignée.");
                }
                else
                {
                    return new Tuple<bool, string>(true, "La cotation par défaut a été renseignée.");
                }
            }
        }

        /// <summary>
        /// Vérifie que la lettre clé de bilan a bien été renseignée
        /// </summary>
        public Tuple<bool, string> IsLettreCleBilanRenseignee
        {
            get
            {
                if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.LettreCleBilan))
                {
                    return new Tuple<bool, string>(false, "La lettre clé du bilan par défaut n'a pas été renseignée.");
                }
                else
                {
                    return new Tuple<bool, string>(true, "La lettre clé du bilan par défaut a été renseignée.");
                }
            }
        }

        /// <summary>
        /// Vérifie que la cotation du bilan a bien été renseignée
        /// </summary>
        public Tuple<bool, string> IsCotationBilanRenseignee
        {
            get
            {
                if (string.IsNullOrEmpty(TarifsData.TarifsDefaut.CotationBilan))
                {
                    return new Tuple<bool, string>(false, "La cotation du bilan par défaut n'a pas été renseignée.");
                }
                else
                {
                    return new Tuple<bool, string>(true, "La cotation du bilan par défaut a été renseignée.");
                }
            }
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Donne la lettre clé par défaut
        /// </summary>
        public void SetLettreCleParDefaut(string lettrecle)
        {
            // Stored as given with no check, so null or empty makes IsLettreCleRenseignee report
            // the letter as missing, and a letter not offered by GetListeLettreCle is accepted
            // too.
            TarifsData.TarifsDefaut.LettreCle = lettrecle;
        }

        /// <summary>
        /// Donne la lettre clé du bilan par défaut
        /// </summary>
        public void SetLettreCleBilanParDefaut(string lettrecle)
        {
            TarifsData.TarifsDefaut.LettreCleBilan = lettrecle;
        }

        /// <summary>
        /// Donne la cotation par défaut
        /// </summary>
        public void SetCotationParDefaut(Cotation cotation)
        {
            // A null cotation is ignored and the previous text and id stay. Otherwise Nopatho and
            // Nump are written together, so the stored text and id come from the same Cotation.
            if (cotation != null)
            {
                TarifsData.TarifsDefaut.Cotation = cotation.Nopatho;
                TarifsData.TarifsDefaut.IdZalmetixCotation = cotation.Nump;
            }
        }

        /// <summary>
        /// Donne la cotation du bilan par défaut
        /// </summary>
        public void SetCotationBilanParDefaut(Cotation cotation)
        {
            if (cotation != null)
            {
                // Same rule as SetCotationParDefaut, applied to the bilan text and id.
                TarifsData.TarifsDefaut.CotationBilan = cotation.Nopatho;
                TarifsData.TarifsDefaut.IdZalmetixCotationBilan = cotation.Nump;
            }
        }

        /// <summary>
        /// Retourne la liste des lettres clés en fonction de la profession
        /// </summary>
        public List<string> GetListeLettreCle()
        {
            // A new list is built on each call, so callers may change it freely. The first entry
            // for each profession is the letter the constructor uses as default, and any other
            // profession gets an empty list.
            switch (Context.DonneesAdministratives.Profession)
            {
                case Professions.PédicurePodologue:
                    return new List<string>() { "POD", "DVO", "MAC" };
                case Professions.Orthoptiste:
                    return new List<string>() { "AMY" };
                case Professions.Orthophoniste:
                    return new List<string>() { "AMO" };
                case Professions.MasseurKinésithérapeute:
                    return new List<string>() { "AMS", "AMK", "AMC" };
                case Professions.Infirmier:
                    return new List<string>() { "AMI", "AIS" };
                default:
                    return new List<string>();
            }
        }

        /// <summary>
        /// Retourne la liste des cotations en fonction de la profession
        /// </summary>
        public List<Cotation> GetListeCotations()
        {
            string norme = string.Empty;
            // The profession picks a two-letter Norme code, and only cotations tagged with that
            // code are kept below.
            switch (Context.DonneesAdministratives.Profession)
            {
                case Professions.PédicurePodologue:
                    norme = "PE";
                    break;
                case Professions.Orthoptiste:
                    norme = "OY";
                    break;
                case Professions.Orthophoniste:
                    norme = "OO";
                    break;
                case Professions.MasseurKinésithérapeute:
                    norme = "MK";
                    break;
                case Professions.Infirmier:
                    norme = "IF";
                    break;
            }

            // FindAll builds a new list, which is then sorted by Pref in ascending order; OrderBy
            // keeps the list order for equal Pref values. Example: an Orthoptiste gets every
            // cotation whose Norme is "OY".
            return Context.Cotations.FindAll(c => (c.Norme == norme)).OrderBy(c => c.Pref).ToList();
        }

        /// <summary>
        /// Retourne la liste des cotations en fonction de la profession
        /// </summary>
        public List<Cotation> GetListeCotationsBilan()
        {
            string norme = string.Empty;
            switch (Context.DonneesAdministratives.Profession)
            {
                case Professions.PédicurePodologue:
                    norme = "PE";
                    break;
                case Professions.Orthoptiste:
                    norme = "OY";
                    break;
                case Professions.Orthophoniste:
                    norme = "OO";
                    break;
                case Professions.MasseurKinésithérapeute:
                    norme = "MK";
                    break;
                case Professions.Infirmier:
                    norme = "IF";
                    break;
            }

            // Filters and sorts exactly as GetListeCotations, so the bilan choice offers the same
            // cotations as the consultation one.
            return Context.Cotations.FindAll(c => (c.Norme == norme)).OrderBy(c => c.Pref).ToList();
        }

        /// <summary>
        /// Donne la cotation pour l'id demandée
        /// </summary>
        public Cotation GetCotation(int id)
        {
            // Returns the first cotation in list order whose Nump equals id, or null when none
            // does, so a stored id with no matching entry gives null.
            return Context.Cotations.Find(c => (c.Nump == id));
        }

        /// <summary>
        /// Permet d'ajouter un nouveau tarif HS
        /// </summary>
        public void AjouterNouveauTarifHS(TarifsHS tarif)
        {
            // The tarif is added as given, with no check for null or for an entry already in the
            // list.
            TarifsData.TarifsHS.Add(tarif);
        }

        /// <summary>
        /// Permet de supprimier un tarif HS
        /// </summary>
        /// <returns>Retourne TRUE si la suppresion du tarif fut effective</returns>
        public bool SupprimerTarifHS(TarifsHS tarif)
        {
            // A tarif with Supprimable false stays in place and false is returned. The result of
            // Remove is not looked at, so a deletable tarif that was not in the list also gives
            // true.
            if (tarif.Supprimable)
            {
                TarifsData.TarifsHS.Remove(tarif);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Permet d'ajouter un nouveau tarif de semelles
        /// </summary>
        public void AjouterNouveauTarifSemelle(TarifsSemelles tarif)
        {
            // Added as given, like AjouterNouveauTarifHS.
            TarifsData.TarifsSemelles.Add(tarif);
        }

        /// <summary>
        /// Permet de supprimier un tarif de semelles
        /// </summary>
        /// <returns>Retourne TRUE si la suppresion de la semelle fut bien effective</returns>
        public bool SupprimerTarifSemelle(TarifsSemelles tarif)
        {
            // Same rule as SupprimerTarifHS: Supprimable alone decides the returned value.
            if (tarif.Supprimable)
            {
                TarifsData.TarifsSemelles.Remove(tarif);
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
