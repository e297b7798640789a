using System;
using System.Linq;
using RCVT = Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class designed to wrap routing preference manager.
    /// </summary>
    public class RoutingPreferenceManagerWrapper : IRoutingPreferenceManager
    {
        /// <summary>
        /// Holds one Revit manager; the type is kept apart because Revit does not report which kind
        /// the manager is.
        /// </summary>
        RCVT.RoutingPreferenceManager _manager;
        RoutingPreferenceManagerType _managerType;

        /// <summary>
        /// constructor.
        /// </summary>
        /// <param name="manager">RCVT routing preference manager</param>
        /// <param name="type">routing preference manager type</param>
        public RoutingPreferenceManagerWrapper(RCVT.RoutingPreferenceManager manager, RoutingPreferenceManagerType type)
        {
            _manager = manager;
            // Stored unchecked; RoutingPreferenceManagerType only returns what the caller gave.
            _managerType = type;
        }

        /// <summary>
        /// Number of rules
        /// </summary>
        /// <param name="routingPreferenceRuleGroupType">routing preference rule group type</param>
        /// <returns>number of rules in router preference manager</returns>
        public int GetNumberOfRules(RoutingPreferenceRuleGroupType routingPreferenceRuleGroupType)
        {
            // A numeric cast, so group type values must match Revit's enum.
            RCVT.RoutingPreferenceRuleGroupType type = (RCVT.RoutingPreferenceRuleGroupType)routingPreferenceRuleGroupType;
            return _manager.GetNumberOfRules(type);
        }

        /// <summary>
        /// Get a particular rule from router operation manager
        /// </summary>
        /// <param name="routingPreferenceRuleGroupType"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public IRoutingPreferenceRule GetRule(RoutingPreferenceRuleGroupType routingPreferenceRuleGroupType, int index)
        {
            RCVT.RoutingPreferenceRuleGroupType type = (RCVT.RoutingPreferenceRuleGroupType)routingPreferenceRuleGroupType;
            // The index must lie between 0 and GetNumberOfRules for the same group minus 1; range
            // checking is left to Revit.
            return new RoutingPreferenceRuleWrapper(_manager.GetRule(type, index));
        }

        /// <summary>
        /// The preferred junction type
        /// </summary>
        public PreferredJunctionType PreferredJunctionType => (Autodesk.ContentCatalog.RevitCommon.PreferredJunctionType)_manager.PreferredJunctionType;

        ///<summary>
        /// Get Routing Preference Manager Type
        /// </summary>
        public RoutingPreferenceManagerType RoutingPreferenceManagerType => _managerType;
    }
}
