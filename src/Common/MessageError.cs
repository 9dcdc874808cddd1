/*
 * Small shared types: an error message tagged with its source, an immutable two-value pair, and
 * two StringWriter subclasses that report a chosen encoding instead of the default one.
 */
using System;

namespace ParametrageZALMETIX5.Common
{
    /// <summary>
    /// Holds a message text together with the place it came from, both freely settable after
    /// construction.
    /// </summary>
    public class MessageError
    {
        #region ErrorMessage
        private string _errorMessage;
        public string ErrorMessage
        {
            get
            { return _errorMessage; }

            set
            { _errorMessage = value; }
        }
        #endregion

        #region Provenance
        private string _provenance;
        public string Provenance
        {
            get
            { return _provenance; }

            set
            { _provenance = value; }
        }
        #endregion

        #region MessageError
        /// <summary>
        /// Constructeur pour la classe MessageError.
        /// </summary>
        public MessageError()
        {
            // Provenance is not assigned here and so stays null, as does the message, since
            // String_NullValue is null.
            ErrorMessage = NullValues.String_NullValue;
        }
        #endregion

        #region MessageError
        /// <summary>
        /// Constructeur pour la classe MessageError.
        /// </summary>
        /// <param name="provenance"></param>
        /// <param name="errorMessage"></param>
        public MessageError(string provenance, string errorMessage)
        {
            ErrorMessage = errorMessage;

            Provenance = provenance;
        }
        #endregion
    }

    /// <summary>
    /// A minimal immutable pair, declared in this namespace. It takes precedence over System.Tuple
    /// where ParametrageZALMETIX5.Common is the enclosing namespace.
    /// </summary>
    public class Tuple<T1, T2>
    {
        /// <summary>
        /// Set only by the constructor, so a pair never changes after creation.
        /// </summary>
        private T1 item1;
        private T2 item2;

        public T1 Item1
        {
            get { return item1; }
        }

        public T2 Item2
        {
            get { return item2; }
        }

        public Tuple(T1 item1, T2 item2)
        {
            this.item1 = item1;
            this.item2 = item2;
        }
    }

    /// <summary>
    /// StringWriter reports UTF-16 by default; this override changes only the Encoding it reports,
    /// e.g. for code that writes that name into its output, not how the text is stored.
    /// </summary>
    public sealed class StringWriterWithEncoding : System.IO.StringWriter
    {
        private readonly System.Text.Encoding encoding;

        public StringWriterWithEncoding(System.Text.Encoding encoding)
        {
            // The encoding is kept as given, without a null check.
            this.encoding = encoding;
        }

        public override System.Text.Encoding Encoding
        {
            get { return encoding; }
        }
    }

    /// <summary>
    /// Same idea with UTF-8 fixed, for callers that need no parameter.
    /// </summary>
    public sealed class Utf8StringWriter : System.IO.StringWriter
    {
        public override System.Text.Encoding Encoding
        {
            get { return System.Text.Encoding.UTF8; }
        }
    }
}
