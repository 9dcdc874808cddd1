using System;
using System.Collections.Generic;
using System.Globalization;
using ParametrageZALMETIX5.Common.Model;
using System.Text.RegularExpressions;

namespace ParametrageZALMETIX5.Persistence.Rules
{
    public static class RuleHelper
    {
       //Vérifie si le numéro d'identification Adeli est valide.
        public static bool IsValidADELI(string noidentm)
        {
            // An empty value counts as valid so the field can be left blank.
            if (string.IsNullOrEmpty(noidentm))
                return true;

            if (!Regex.IsMatch(noidentm, @"^[0-9]{9}\z"))
                return false;

            // Luhn check on the 8 first digits: weights 2,1,2,… from the rightmost, digits of each
            // product summed, key = (10 - sum mod 10) mod 10. Example: 12345678 gives the products
            // 1,4,3,8,5,12,7,16, whose digits sum to 38, so key 2.
            List<int> mylist = new List<int>();
            string noadeli = noidentm.Substring(0, 8);
            mylist.Add(int.Parse(noadeli.Substring(7, 1)) * 2);
            mylist.Add(int.Parse(noadeli.Substring(6, 1)));
            mylist.Add(int.Parse(noadeli.Substring(5, 1)) * 2);
            mylist.Add(int.Parse(noadeli.Substring(4, 1)));
            mylist.Add(int.Parse(noadeli.Substring(3, 1)) * 2);
            mylist.Add(int.Parse(noadeli.Substring(2, 1)));
            mylist.Add(int.Parse(noadeli.Substring(1, 1)) * 2);
            mylist.Add(int.Parse(noadeli.Substring(0, 1)));

            string resulat = "";
            for (int i = mylist.Count - 1; i >= 0; i--)
                resulat += mylist[i].ToString();

            int addition = 0;
            for (int i = 0; i < resulat.Length; i++)
                addition += int.Parse(resulat.Substring(i, 1));

            string stringadd = addition.ToString();
            int lastcar = int.Parse(stringadd.Substring((stringadd.Length - 1), 1));

            int resultadd = 10 - lastcar;
            // Keeps only the last digit so a result of 10 (sum ending in 0) becomes key 0.
            resultadd = int.Parse(resultadd.ToString().Substring(resultadd.ToString().Length - 1, 1));
            int clenum = int.Parse(noidentm.Substring(8, 1)); //Dernier chiffre du code Adeli

            if (clenum != resultadd)
                return false;

            return true;
        }

    //Vérifie si le numéro d'identification RPPS est valide.
        public static bool IsValidRPPS(string norpps)
        {
            // An empty value counts as valid; otherwise 10 digits plus a Luhn key in the 11th
            // position.
            if (string.IsNullOrEmpty(norpps))
                return true;

            if (!Regex.IsMatch(norpps, @"^[0-9]{11}\z"))
                return false;

            // Same Luhn scheme as IsValidADELI over 10 digits.
            List<int> mylist = new List<int>();
            string RPPS = norpps.Substring(0, 10);
            mylist.Add(int.Parse(RPPS.Substring(9, 1)) * 2);
            mylist.Add(int.Parse(RPPS.Substring(8, 1)));
            mylist.Add(int.Parse(RPPS.Substring(7, 1)) * 2);
            mylist.Add(int.Parse(RPPS.Substring(6, 1)));
            mylist.Add(int.Parse(RPPS.Substring(5, 1)) * 2);
            mylist.Add(int.Parse(RPPS.Substring(4, 1)));
            mylist.Add(int.Parse(RPPS.Substring(3, 1)) * 2);
            mylist.Add(int.Parse(RPPS.Substring(2, 1)));
            mylist.Add(int.Parse(RPPS.Substring(1, 1)) * 2);
            mylist.Add(int.Parse(RPPS.Substring(0, 1)));

            string resulat = "";
            for (int i = mylist.Count - 1; i >= 0; i--)
                resulat += mylist[i].ToString();

            int addition = 0;
            for (int i = 0; i < resulat.Length; i++)
                addition += int.Parse(resulat.Substring(i, 1));

            string stringadd = addition.ToString();
            int lastcar = int.Parse(stringadd.Substring((stringadd.Length - 1), 1));

            int resultadd = 10 - lastcar;
            resultadd = int.Parse(resultadd.ToString().Substring(resultadd.ToString().Length - 1, 1));
            int clenum = int.Parse(norpps.Substring(10, 1)); //Dernier chiffre du code RPPS

            if (clenum != resultadd)
                return false;

            return true;
        }

    //Vérifie le format correct de l'EMail
        public static bool IsValidEmail(string email)
        {
            // The whole string must be the address; the TLD must be 2 to 4 letters.
            string patternMail = @"^[A-Z0-9._%-]+@[A-Z0-9.-]+\.[A-Z]{2,4}\z";
 
            // A null email makes Regex.IsMatch throw; unlike the other checks, empty is not
            // accepted.
            bool mailOk = Regex.IsMatch(email, patternMail, RegexOptions.IgnoreCase);
            if (mailOk == true)
                return true;

            return false;
        }

  
 
     //Vérifie le format du numéro de téléphone
        public static bool IsValidTelephone(string numero)
        {
            if (string.IsNullOrEmpty(numero))
                return true;

            // Only spaces are removed, so dots or dashes fail the digit test; exactly 10 digits
            // are required.
            numero = numero.Replace(" ", "");
            if (numero.Length == 0)
                return true;

            for (int i = 0; i < numero.Length; i++)
            {
                if (!Char.IsDigit(numero, i))
                    return false;
            }
            if (numero.Trim().Length != 10)
                return false;

            return true;
        }

        //Test siret
        public static bool IsValidSiret(string siret)
        {
            // A null siret throws on Trim; blank passes. Only length 14 and digits are checked,
            // with no key digit.
            if (string.IsNullOrEmpty(siret.Trim()))
                return true;

            if (siret.Trim().Length != 14)
                return false;

            long number = 0;
            // NumberStyles.None accepts digits only: no sign, no spaces.
            if(long.TryParse(siret.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out number))
                return true;

            return false;
        }
 
        //Test insee
        public static bool IsValidINSEE(string insee)
        {
            // Only the trimmed length (blank or 13) is checked; null throws.
            if(insee.Trim().Length == 0)
                return true;

            if (insee.Trim().Length != 13)
                return false;

            return true;
        }
    }
}
