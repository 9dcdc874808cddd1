/*
 * One validation failure: the field it concerns, an optional display name, a sort rank and a
 * message template. It implements IComparable so a list of errors can be sorted into display
 * order.
 */
using System;

namespace ParametrageZALMETIX5.Common
{
    /// <summary>
    /// Description résumée de RuleError.
    /// </summary>
    public class RuleError : IComparable
    {
        #region FieldName
        public string FieldName { get; set; }
        #endregion

        #region UIFieldName
        public string UIFieldName { get; set; }
        #endregion

        #region SortOrder
        /// <summary>
        /// Ordre d'affichage du message
        /// </summary>
        public int SortOrder { get; set; }
        #endregion

        #region ErrorMessage
        /// <summary>
        /// The stored text may contain the placeholder "&lt;FieldName&gt;", replaced on each read
        /// by UIFieldName when set, else by FieldName; e.g. "&lt;FieldName&gt; requis" with
        /// FieldName "Nom" reads "Nom requis". Replace is called on the stored text, so a message
        /// must be set before reading.
        /// </summary>
        public string ErrorMessage { get { if (UIFieldName == NullValues.String_NullValue) return _errorMessage.Replace("<FieldName>", FieldName); else return _errorMessage.Replace("<FieldName>", UIFieldName); }

            set
            { _errorMessage = value; }
        }
        private string _errorMessage;
        #endregion

        #region RuleError
        /// <summary>
        /// Constructeur pour la classe RuleError.
        /// </summary>
        public RuleError()
        {
            FieldName = NullValues.String_NullValue;
            UIFieldName = NullValues.String_NullValue;
            // The highest possible rank, so errors with no explicit order sort after all others.
            SortOrder = int.MaxValue;
            ErrorMessage = NullValues.String_NullValue;
        }
        #endregion

        #region RuleError
        /// <summary>
        /// Constructeur pour la classe RuleError.
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="errorMessage"></param>
        public RuleError(string fieldName, string errorMessage)
        {
            FieldName = fieldName;
            UIFieldName = NullValues.String_NullValue;
            SortOrder = int.MaxValue;
            ErrorMessage = errorMessage;
        }
        #endregion

        #region IComparable Members
        /// <summary>
        /// Sorting compares SortOrder only, in ascending order. The argument is cast directly, so a
        /// non-RuleError object throws InvalidCastException.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            RuleError rule = (RuleError)obj;
            return this.SortOrder.CompareTo(rule.SortOrder);
        }
        #endregion
    }
}
