/*
 * Collects the fixed names the extension works with: two rules configuration file names and a
 * version string, parameter names, rule parameter keys, a few switches and an ordered list of rule
 * names. All members are static, so every caller in the assembly reads one shared copy. The const
 * members are fixed at compile time, while the two flags and the list are ordinary static fields
 * that code in the assembly can change at run time.
 */
using System.Collections.Generic;

namespace PelviTia.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        /// <summary>
        /// Kept as text rather than a number, so any comparison with it is a string comparison.
        /// </summary>
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";

        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";

        internal const string ColumnDetailType = "Column Detail Type";

        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// The only public member here, so it is the one name also reachable from outside this
        /// assembly.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        /// <summary>
        /// Being const, these switches cannot be flipped at run time; changing either one means
        /// rebuilding.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;
        internal const string Rule_FieldName = "Rule";

        /// <summary>
        /// Отображать колонки-параметры при обновлении элементов
        /// </summary>
        internal static bool ShowAdditionalParameters = true;

        /// <summary>
        /// Используется модуль SmartHangers
        /// </summary>
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// The list keeps its entries in the order written. The field is not readonly, so any code
        /// in the assembly can replace or edit this one shared list. Its last five entries match
        /// the rule parameter names above, but IntersectionMaxDistance is not in it.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new()
        {
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            "ConnectionType",
            "ConnectionDirection",
            "Connect2Category",
            "IntersectionCategory",
            "IntersectionFamilyType"
        };
    }
}
