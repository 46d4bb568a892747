using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// Decides which parameters text-note formulas may read; handed in by the caller.
    /// </summary>
    public interface ISmartDimensionsAvailableParameterFilters
    {
        bool IsAvailable(Parameter parameter);
    }
}
