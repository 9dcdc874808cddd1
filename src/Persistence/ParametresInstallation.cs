/*
 * Groups the installation settings into one object: three single records, two lists of rates and a
 * contact. They are held in public fields so that XmlSerializer writes and reads them as one XML
 * document.
 */
using ParametrageZALMETIX5.Common.Model;
using System.Collections.Generic;

namespace ParametrageZALMETIX5.Persistence
{
    public class ParametresInstallation
    {
        public AdministratifDTO AdministratifDTO;
        public MaterielDTO MaterielDTO;
        public TarifsDefautDTO TarifsDefautDTO;
        public List<TarifsHSDTO> TarifsHorsSecu;
        public List<TarifsSemellesDTO> TarifsSemelles;
        public ContactDTO ContactDTO;

        /// <summary>
        /// Stores the given references as they are, so the two lists stay shared with the caller
        /// rather than copied.
        /// </summary>
        public ParametresInstallation(AdministratifDTO administratif,
                                      MaterielDTO materiel,
                                      TarifsDefautDTO tarifsDefaut,
                                      List<TarifsHSDTO> tarifsHorsSecu,
                                      List<TarifsSemellesDTO> tarifsSemelles,
                                      ContactDTO contact)
        {
            AdministratifDTO = administratif;
            MaterielDTO = materiel;
            TarifsDefautDTO = tarifsDefaut;
            TarifsHorsSecu = tarifsHorsSecu;
            TarifsSemelles = tarifsSemelles;
            ContactDTO = contact;
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to build the object when reading, and
        /// any field missing from the XML stays null.
        /// </summary>
        public ParametresInstallation()
        {
        }
    }
}
