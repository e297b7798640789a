namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// This interface corresponds to the RoutingPreferenceRule class which is introduced in Revit 2022
    /// </summary>
    public interface IRoutingPreferenceRule 
    {

        /// <summary> Element id of MEP part type.</summary>
        /// <returns>The value of the attribute.</returns>
        IElementId MEPPartId { get; }

        /// <summary> Description of the rule.</summary>
        /// <returns>The value of the attribute.</returns>
        string Description { get; }

        /// <summary> Maximum size criterion.</summary>
        /// <returns>The value of the attribute.</returns>
        double? MaximumSize { get; }

        /// <summary> Minimum size criterion.</summary>
        /// <returns>The value of the attribute.</returns>
        double? MinimumSize { get; }

        /// <summary> Number of criteria.</summary>
        /// <returns>The value of the attribute.</returns>
        int NumberOfCriteria { get; }
    }
}
