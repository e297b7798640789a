using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using RCVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wrapper for routing preference rules.
    /// </summary>
    public class RoutingPreferenceRuleWrapper : IRoutingPreferenceRule
    {
        private RCVT.RoutingPreferenceRule _rule;

        /// <summary>
        /// Construct a wrapper of route preference rule
        /// </summary>
        /// <param name="rule"> RCVT routing preference rule</param>
        public RoutingPreferenceRuleWrapper(RCVT.RoutingPreferenceRule rule)
        {
            _rule = rule;
        }

        /// <summary>
        /// MEPPartId
        /// </summary>
        IElementId IRoutingPreferenceRule.MEPPartId => new ElementIdWrapper(_rule.MEPPartId);

        /// <summary>
        /// Description
        /// </summary>
        public string Description => _rule.Description;

        /// <summary>
        /// Maximum size of the single primary size criterion, or null
        /// </summary>
        public double? MaximumSize
        {
            get
            {
                // Sizes are reported only for a rule with exactly one criterion; rules with zero
                // or several criteria give null.
                if(_rule.NumberOfCriteria == 1)
                {
                    // A single criterion of another kind also gives null.
                    if(_rule.GetCriterion(0) is RCVT.PrimarySizeCriterion criterion)
                    {
                        return criterion.MaximumSize;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Minimum size of the single primary size criterion, or null
        /// </summary>
        public double? MinimumSize
        {
            get
            {
                // Same single-criterion rule as MaximumSize, so both give null in the same cases.
                if (_rule.NumberOfCriteria == 1)
                {
                    if (_rule.GetCriterion(0) is RCVT.PrimarySizeCriterion criterion)
                    {
                        return criterion.MinimumSize;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Number of criteria
        /// </summary>
        public int NumberOfCriteria => _rule.NumberOfCriteria;
    }
}
