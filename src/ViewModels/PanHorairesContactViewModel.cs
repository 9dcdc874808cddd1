/*
 * Exposes the shared Contact object held by Context through a read-only property that reads
 * Context on each access, so it reflects whatever instance Context currently holds.
 */
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.ViewModels.MVM;
using ParametrageZALMETIX5.Persistence.Rules.Validators;

namespace ParametrageZALMETIX5.ViewModels {
    public class PanHorairesContactViewModel {
        #region Properties

        public Contact Contact {
            get {
                return Context.Contact;
            }
        }

        #endregion

        #region Constructor

        public PanHorairesContactViewModel() {

        }

        #endregion
    }
}
