/*
 * Sentinel values that stand for "no value" on types that cannot hold null. DTO constructors fill
 * their fields with them, and validators compare fields against them to detect an empty entry.
 */
using System;

namespace ParametrageZALMETIX5.Common
{
    /// <summary>
    /// Class contenant les valeurs nulles.
    /// </summary>
    public class NullValues
    {
        /// <summary>
        /// Constructeur de la classe.
        /// </summary>
        public NullValues()
        { }

        /// <summary>
        /// These are mutable statics, so assigning one changes what every comparison treats as
        /// empty.
        /// </summary>
        public static DateTime DateTime_NullValue = new DateTime(1000, 1, 1);
        public static Guid Guid_NullValue = Guid.Empty;
        public static int Int_NullValue = int.MinValue;
        public static short Short_NullValue = short.MinValue;
        /// <summary>
        /// Zero is the sentinel here, so a real byte value of 0 cannot be told apart from "no
        /// value".
        /// </summary>
        public static byte Byte_NullValue = 0;
        public static float Float_NullValue = float.MinValue;
        public static double Double_NullValue = double.MinValue;
        public static decimal Decimal_NullValue = decimal.MinValue;
        public static string String_NullValue = null;
        public static byte[] OleObject_NullValue = null;
    }
}
