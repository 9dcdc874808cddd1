/*
 * Holds no data or logic: the view model offers only an empty public constructor.
 */
namespace ParametrageZALMETIX5.ViewModels
{
    /// <summary>
    /// Création le 15/02/2012
    /// </summary>
    public class PanMaintenanceViewModel
    {
        #region Constructeurs

        public PanMaintenanceViewModel()
        {
        }

        #endregion
    }
}
