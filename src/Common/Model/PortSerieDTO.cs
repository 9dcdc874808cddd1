using System;

namespace ParametrageZALMETIX5.Common.Model
{
    #region PortSerieDTO
    /// <summary>
    /// DTO représentant un port série du poste.
    /// </summary>
    public class PortSerieDTO : DTOBase
    {
        #region Fields
        /// <summary>
        /// Nom du port.
        /// </summary>
        public string Nom;

        /// <summary>
        /// Nom de l'appareil branché sur le port.
        /// </summary>
        public string DeviceID;

        /// <summary>
        /// Nom de la source de l'appareil connecté sur le port.
        /// </summary>
        public string Caption;
        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur pour la classe PortSerieDTO.
        /// </summary>
        public PortSerieDTO()
        {
            Nom = NullValues.String_NullValue;
            DeviceID = NullValues.String_NullValue;
            Caption = NullValues.String_NullValue;

            // Like every DTO here, a new serial port starts as new and unmodified with its own
            // Guid.
            Guid = Guid.NewGuid();
            IsNew = true;
            HasBeenModified = false;
        }
        #endregion
    }
    #endregion
}
