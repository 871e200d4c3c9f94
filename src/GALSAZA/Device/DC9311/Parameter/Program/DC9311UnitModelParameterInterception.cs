using System;
using PostSharp.Aspects;

namespace GALSAZA.Device.DC9311.Parameter.Program
{
    /// <summary>
    /// Hook that the setters of a 9311 unit model call after a value is stored: the unit texts of
    /// the model are recomputed with DC9311UnitsUpdater.
    /// </summary>
    public sealed class DC9311UnitModelParameterInterception
    {
        public static readonly DC9311UnitModelParameterInterception Instance = new DC9311UnitModelParameterInterception();

        private DC9311UnitModelParameterInterception()
        {
        }

        public void OnSuccess(MethodExecutionArgs args)
        {
            var model = args?.Instance as IDC9311UnitModel;
            if (model == null) return;

            try
            {
                DC9311UnitsUpdater.UpdateAllUnits(model);
            }
            catch (Exception)
            {
                // A model that is still being filled (while it is loaded or read) cannot resolve
                // all of its units yet; a later set resolves them.
            }
        }
    }
}
