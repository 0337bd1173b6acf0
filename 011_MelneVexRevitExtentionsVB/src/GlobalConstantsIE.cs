using System;
using System.Collections.Generic;

namespace MelneVex.Revit.Extentions.VB
{
    /// <summary>
    /// Class that define all additional Global Constants used for Mep Element Extentions Project
    /// </summary>
    public class GlobalConstantsIE
    {
        // For config file 
        internal const string RulesConfigurationChangesVersion = "1.1"; // Control the Latest Config Version
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        // ------------     For Rooms Info Function     -----------
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        /// <summary>
        /// These strings are model parameter names and must match them exactly, including case and
        /// spaces.
        /// </summary>
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";

        // ------------     End For Rooms Info Function     -----------

        // ------------     For FPHostID Function     -----------
        internal const string HostID = "HostID"; // Used in fabrication parts
        // End  ------------     For FPHostID Function     -----------

        // ------------     For Connect Elbows To Beams Function     -----------
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        // End  ------------     For Connect Elbows To Beams Function     -----------

        // ------------     For Connect Elbows To Beams Function     -----------
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";

        /// <summary>
        /// This one is public const, unlike its neighbours. Other assemblies compile this value
        /// into themselves, so changing it means rebuilding them as well.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";

        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";

        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        /// <summary>
        /// Unlike the other rule parameter names here, this one is not in SmartHangersRulesOrder.
        /// </summary>
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        // End  ------------     For Connect Elbows To Beams Function     -----------

        // ------------     For Smart Insert by Face     -----------
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        // End ------------     For Smart Insert by Face     -----------

        // ------------     For Split Elements Function     -----------
        internal const bool AllowVerticalElementsInSplit = true;
        // End  ------------     For Split Elements Function     -----------

        // For smart Hangers

        internal const string Rule_FieldName = "Rule";
        /// <summary>
        /// Flag to addintion Parameters at Smart Hangers Family (for checking)
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        /// <summary>
        /// This is static rather than const, so one value is shared across the process and can
        /// change at run time. It starts as false.
        /// </summary>
        internal static bool IsSmartHangers = false;

        /// <summary>
        /// The position of each entry sets the order in which hanger rules are applied. The last
        /// five entries reuse the rule parameter name constants above, so changing those strings
        /// changes these entries too.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>()
    {
        "LayoutRule",
        "LayoutRuleValue",
        "Justification",
        "SEExtension",
        "SEExtensionOption",
        "Offset",
        ConnectionType_RuleParameterName,
        ConnectionDirection_RuleParameterName,
        Connect2Category_RuleParameterName,
        IntersectionCategory_RuleParameterName,
        IntersectionFamilyType_RuleParameterName
    };
    }
}
