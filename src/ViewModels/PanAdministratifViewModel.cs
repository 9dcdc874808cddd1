/*
 * Exposes the shared administrative data held by Context and checks it against
 * AdministratifValidator, either as a whole or for one property at a time. Each check builds a
 * fresh validator and returns a pair whose first item is true when no rule is broken. The second
 * item holds the joined error messages, and is empty on success.
 */
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.ViewModels.MVM;
using ParametrageZALMETIX5.Persistence.Rules.Validators;
using System.Collections.Generic;
using System.Text;

namespace ParametrageZALMETIX5.ViewModels {
    public class PanAdministratifViewModel {
        #region Properties

        /// <summary>
        /// Reads Context on every access rather than keeping a copy, so each validation sees
        /// whatever Context holds at that moment.
        /// </summary>
        public Administratif AdministratifData {
            get {
                return Context.DonneesAdministratives;
            }
        }

        #endregion Properties

        #region Constructor

        public PanAdministratifViewModel() {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Validation des données administratives
        /// </summary>
        public Tuple<bool, string> ValidationDonneesAdministratives() {
            AdministratifValidator validator = new AdministratifValidator();
            List<RuleError> brokenRules = validator.Validate(AdministratifData.DTO);
            if (brokenRules.Count != 0) {
                StringBuilder sb = new StringBuilder();
                // Each message is followed by a carriage return, so two broken rules A and B give
                // "A\rB\r", with a trailing separator.
                foreach (RuleError rule in brokenRules) {
                    sb.Append(rule.ErrorMessage);
                    sb.Append("\r");
                }
                return new Tuple<bool, string>(false, sb.ToString());
            }
            else {
                return new Tuple<bool, string>(true, string.Empty);
            }
        }

        /// <summary>
        /// Validation d'une propriété des données administratives
        /// </summary>
        public Tuple<bool, string> ValidationDonneesAdministratives(AdministratifDTO_Properties propertyToValidate) {
            AdministratifValidator validator = new AdministratifValidator();
            List<RuleError> brokenRules = validator.Validate(AdministratifData.DTO, propertyToValidate);
            if (brokenRules.Count != 0) {
                StringBuilder sb = new StringBuilder();
                // Unlike the full check, messages are joined with no separator, so two broken
                // rules for the same property run together.
                foreach (RuleError rule in brokenRules) {
                    sb.Append(rule.ErrorMessage);
                }
                return new Tuple<bool, string>(false, sb.ToString());
            }
            else {
                return new Tuple<bool, string>(true, string.Empty);
            }
        }

        #endregion 
    }
}
