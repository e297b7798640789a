/*
 * Routing preference rules sorted into group types. Rules are read one at a time with GetRule, and
 * GetNumberOfRules gives the count for the same group type.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IRoutingPreferenceManager
    {
        int GetNumberOfRules(RoutingPreferenceRuleGroupType routingPreferenceRuleGroupType);
        IRoutingPreferenceRule GetRule(RoutingPreferenceRuleGroupType routingPreferenceRuleGroupType, int index);

        PreferredJunctionType  PreferredJunctionType { get; }
        RoutingPreferenceManagerType RoutingPreferenceManagerType { get; }
    }
}
