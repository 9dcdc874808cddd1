using System;

namespace ParametrageZALMETIX5.Common.Model
{
    #region TarifsDefaut
    /// <summary>
    /// DTO représentant les informations relatives aux tarifs par défaut.
    /// </summary>
    public class TarifsDefautDTO : DTOBase
    {
        #region Fields
        /// <summary>
        /// LettreCle du tarif par défaut.
        /// </summary>
        public string LettreCle;

        /// <summary>
        /// Cotation du tarif par défaut.
        /// </summary>
        public string Cotation;

        /// <summary>
        /// Id zalmetix du tarif par défaut.
        /// </summary>
        public int IdZalmetixCotation;

        /// <summary>
        /// LettreCleBilan du tarif par défaut.
        /// </summary>
        public string LettreCleBilan;

        /// <summary>
        /// CotationBilan du tarif par défaut.
        /// </summary>
        public string CotationBilan;

        /// <summary>
        /// Id zalmetix de CotationBilan du tarif par défaut.
        /// </summary>
        public int IdZalmetixCotationBilan;
        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur pour la classe TarifsDefautDTO.
        /// </summary>
        public TarifsDefautDTO()
        {
            LettreCle = NullValues.String_NullValue;
            Cotation = NullValues.String_NullValue;

            LettreCleBilan = NullValues.String_NullValue;
            CotationBilan = NullValues.String_NullValue;

            // The Ids start at int.MinValue to mean no Zalmetix cotation is linked.
            IdZalmetixCotation = NullValues.Int_NullValue;
            IdZalmetixCotationBilan = NullValues.Int_NullValue;

            Guid = Guid.NewGuid();
            IsNew = true;
            HasBeenModified = false;
        }
        #endregion
    }
    #endregion
}
