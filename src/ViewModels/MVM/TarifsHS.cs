/*
 * Wraps a TarifsHSDTO for the view layer. Each property reads or writes straight through to the
 * wrapped object, so edits show at once in the instance returned by DTO, and no copy is kept.
 */
using System;
using ParametrageZALMETIX5.Common.Model;

namespace ParametrageZALMETIX5.ViewModels.MVM
{
    public class TarifsHS
    {
        private readonly TarifsHSDTO Data;
        public TarifsHSDTO DTO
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
        public bool Supprimable
        {
            get { return Data.Supprimable; }
            set { Data.Supprimable = value; }
        }

        public TarifsHS(TarifsHSDTO dto)
        {
            // A null DTO is replaced by a new one marked Supprimable. This is the same state the
            // parameterless constructor produces.
            if (dto == null)
            {
                Data = new TarifsHSDTO();
                Data.Supprimable = true;
                return;
            }
            Data = dto;
        }

        public TarifsHS()
        {
            Data = new TarifsHSDTO();
            Data.Supprimable = true;
        }
    }
}
