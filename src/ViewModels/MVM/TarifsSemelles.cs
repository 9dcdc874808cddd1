/*
 * Wraps a TarifsSemellesDTO for the view layer. Libelle, Montant, LettreCle and Supprimable read
 * and write straight through to the wrapped object, so the instance returned by DTO always holds
 * the current values.
 */
using System;
using ParametrageZALMETIX5.Common.Model;

namespace ParametrageZALMETIX5.ViewModels.MVM
{
    public class TarifsSemelles
    {
        /// <summary>
        /// Readonly and set in both constructors, so it never changes and is never null after
        /// construction.
        /// </summary>
        private readonly TarifsSemellesDTO Data;
        public TarifsSemellesDTO DTO
        {
            get { return Data; }
        }
        public Guid Guid
        {
            get { return Data.Guid; }
        }
        public string Libelle
        {
            get { return Data.Libelle; }
            set { Data.Libelle = value; }
        }
        public double Montant
        {
            get { return Data.Montant; }
            set { Data.Montant = value; }
        }
        public string LettreCle
        {
            get { return Data.LettreCle; }
            set { Data.LettreCle = value; }
        }
        public bool Supprimable
        {
            get { return Data.Supprimable; }
            set { Data.Supprimable = value; }
        }

        public TarifsSemelles(TarifsSemellesDTO dto)
        {
            // A null DTO gets a new one marked Supprimable, matching the parameterless
            // constructor.
            if (dto == null)
            {
                Data = new TarifsSemellesDTO();
                Data.Supprimable = true;
                return;
            }
            Data = dto;
        }

        public TarifsSemelles()
        {
            Data = new TarifsSemellesDTO();
            Data.Supprimable = true;
        }
    }
}
