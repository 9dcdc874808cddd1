/*
 * Unit tests for the static checks in RuleHelper, the text formatting in FormatHelper and the
 * per-property messages of AdministratifValidator, with no Context or view involved. Each test
 * calls a helper directly with chosen inputs and asserts the exact boolean, string or list of
 * messages, so any change to a rule or a wording shows up here. Only the octet conversion depends
 * on the thread culture, which it sets and then restores.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.Common.Model;
using ParametrageZALMETIX5.Persistence.Rules;
using ParametrageZALMETIX5.Persistence.Rules.Validators;
using Xunit;

namespace ParametrageZALMETIX5.Tests
{
    public class ReglesTests
    {
        /// <summary>
        /// Worked key for 75123456: from the right, 6×2=12→1+2=3, then 5, 4×2=8, 3, 2×2=4, 1,
        /// 5×2=10→1 and 7, which sum to 32, so the key is 10−2=8.
        /// </summary>
        [Fact]
        public void ClesAdeliEtRpps()
        {
            // Clés calculées par Luhn (poids 2,1,2,… depuis la droite).
            Assert.True(RuleHelper.IsValidADELI("751234568"));
            Assert.True(RuleHelper.IsValidADELI("751234600"));   // somme multiple de 10 : clé 0
            Assert.False(RuleHelper.IsValidADELI("751234569"));
            // Eight digits fail, a letter fails even at nine characters, and an empty value passes
            // as no number entered.
            Assert.False(RuleHelper.IsValidADELI("75123456"));
            Assert.False(RuleHelper.IsValidADELI("12345678A"));
            Assert.True(RuleHelper.IsValidADELI(""));

            // RPPS payload 1000123456, weighted the same way, sums to 3+5+8+3+4+1+0+0+0+1=25, so
            // the key is 5 and a final 0 fails.
            Assert.True(RuleHelper.IsValidRPPS("10001234565"));
            Assert.False(RuleHelper.IsValidRPPS("10001234560"));
            Assert.False(RuleHelper.IsValidRPPS("1000123456A"));
            Assert.True(RuleHelper.IsValidRPPS(""));
        }

        [Fact]
        public void CourrielTelephoneSiret()
        {
            Assert.True(RuleHelper.IsValidEmail("jean.dupont@cabinet.fr"));
            Assert.False(RuleHelper.IsValidEmail("jean.dupont@cabinet"));

            // A telephone number is expected as five pairs separated by spaces; dots or a missing
            // digit fail, and an empty field passes.
            Assert.True(RuleHelper.IsValidTelephone("01 23 45 67 89"));
            Assert.False(RuleHelper.IsValidTelephone("01.23.45.67.89"));
            Assert.False(RuleHelper.IsValidTelephone("01 23 45 67 8"));
            Assert.True(RuleHelper.IsValidTelephone(""));

            // SIRET needs fourteen digits; whitespace alone counts as empty and passes.
            Assert.True(RuleHelper.IsValidSiret("12345678900012"));
            Assert.False(RuleHelper.IsValidSiret("1234567890001"));
            Assert.False(RuleHelper.IsValidSiret("1234567890001A"));
            Assert.True(RuleHelper.IsValidSiret("  "));
        }

        [Fact]
        public void MiseEnFormeTelephone()
        {
            // Dots, dashes, slashes, commas and non-breaking spaces all come back as plain spaces
            // between pairs; eight digits come back with the spaces removed instead of regrouped.
            Assert.Equal("01 23 45 67 89", FormatHelper.FormatTelephoneNumber("01.23-45/67,89"));
            Assert.Equal("01 23 45 67 89", FormatHelper.FormatTelephoneNumber("01\u00a023\u00a045\u00a067\u00a089"));
            Assert.Equal("01234567", FormatHelper.FormatTelephoneNumber("01 23 45 67"));
            Assert.Equal(string.Empty, FormatHelper.FormatTelephoneNumber(null));
        }

        /// <summary>
        /// Units step by 1024: 1536/1024 = 1,5 Ko and 5368709120/1024³ = 5 Go; exactly 1024 stays
        /// in Oct, and 2251799813685248 = 2048×1024⁴ stays in To, the largest unit.
        /// </summary>
        [Fact]
        public void ConversionOctets()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // fr-FR gives the decimal comma in "1,5"; finally puts the previous culture back for
            // later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                Assert.Equal("1024 Oct", FormatHelper.ConvertOctetToHuman("1024"));
                Assert.Equal("1,5 Ko", FormatHelper.ConvertOctetToHuman("1536"));
                Assert.Equal("1,5 Mo", FormatHelper.ConvertOctetToHuman("1572864"));
                Assert.Equal("5 Go", FormatHelper.ConvertOctetToHuman("5368709120"));
                Assert.Equal("2048 To", FormatHelper.ConvertOctetToHuman("2251799813685248"));
                // Text that is not a number gives an empty string; the last case uses the long
                // overload.
                Assert.Equal(string.Empty, FormatHelper.ConvertOctetToHuman("beaucoup"));
                Assert.Equal("1,5 To", FormatHelper.ConvertOctetToHuman(1649267441664L));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Validates a single property and keeps only the message texts, so Assert.Equal checks
        /// their count and order too.
        /// </summary>
        private static List<string> Erreurs(AdministratifDTO_Properties propriete, AdministratifDTO dto)
        {
            return new AdministratifValidator().Validate(dto, propriete).ConvertAll(e => e.ErrorMessage);
        }

        [Fact]
        public void ValidationParPropriete()
        {
            // Whitespace alone counts as empty; 50 letters padded with spaces pass, so the length
            // is judged after trimming.
            Assert.Equal(new[] { "Le nom ne peut pas être vide." }, Erreurs(AdministratifDTO_Properties.Nom, new AdministratifDTO { Nom = "   " }));
            Assert.Equal(new[] { "Le nom ne peut pas dépasser 50 caractères." }, Erreurs(AdministratifDTO_Properties.Nom, new AdministratifDTO { Nom = new string('a', 51) }));
            Assert.Empty(Erreurs(AdministratifDTO_Properties.Nom, new AdministratifDTO { Nom = " " + new string('a', 50) + " " }));

            // Un courriel trop long n'est pas en plus signalé invalide.
            Assert.Equal(new[] { "Le courriel du cabinet ne peut pas dépasser 50 caractères." }, Erreurs(AdministratifDTO_Properties.Courriel, new AdministratifDTO { Courriel = new string('a', 51) }));
            // A wrong ADELI key (8 is expected here) or a short mobile number gives exactly one
            // message.
            Assert.Equal(new[] { "Le numéro de téléphone mobile saisi n'est pas valide." }, Erreurs(AdministratifDTO_Properties.TelephoneMobile, new AdministratifDTO { TelephoneMobile = "06 12" }));
            Assert.Equal(new[] { "Le numero ADELI saisi n'est pas valide." }, Erreurs(AdministratifDTO_Properties.NumeroAdeli, new AdministratifDTO { NumeroAdeli = "751234569" }));

            // Fax et SIRET sont facultatifs.
            Assert.Empty(Erreurs(AdministratifDTO_Properties.Fax, new AdministratifDTO()));
            Assert.Empty(Erreurs(AdministratifDTO_Properties.Fax, new AdministratifDTO { Fax = "" }));
            Assert.Equal(new[] { "Le numéro de fax saisi n'est pas valide." }, Erreurs(AdministratifDTO_Properties.Fax, new AdministratifDTO { Fax = "01-23" }));
            Assert.Empty(Erreurs(AdministratifDTO_Properties.NumeroSiret, new AdministratifDTO()));
            Assert.Equal(new[] { "Le numero SIRET saisi n'est pas valide." }, Erreurs(AdministratifDTO_Properties.NumeroSiret, new AdministratifDTO { NumeroSiret = "123" }));

            // A region of "0" gets the same message as an empty one; three characters exceed the
            // two allowed.
            Assert.Equal(new[] { "La région ne peut pas être vide." }, Erreurs(AdministratifDTO_Properties.RegionSCOR, new AdministratifDTO { RegionSCOR = "0" }));
            Assert.Equal(new[] { "La RegionSCOR ne peut pas dépasser 2 caractères." }, Erreurs(AdministratifDTO_Properties.RegionSCOR, new AdministratifDTO { RegionSCOR = "123" }));
            Assert.Empty(Erreurs(AdministratifDTO_Properties.RegionSCOR, new AdministratifDTO { RegionSCOR = "01" }));
        }
    }
}
