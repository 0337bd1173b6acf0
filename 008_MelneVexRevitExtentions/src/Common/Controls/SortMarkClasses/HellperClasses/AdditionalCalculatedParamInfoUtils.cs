using System;
using MelneVex.BimCore.Enums;
using MelneVex.BimCore.Models.Parameters;
using MelneVex.ElementExtentions;
using Autodesk.Revit.DB;
using MelneVex.Revit.Extentions.Utilities;


namespace MelneVex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    /// <summary>
    /// Builds placeholder parameter entries that carry fixed GUID strings, and tests whether an
    /// identifier is one of those strings.
    /// </summary>
    public static class AdditionalCalculatedParamInfoUtils
    {

        /// <summary>
        /// Parameter Guid to represent parameter which should be used than the Parameter Configuration is selected as parameter
        /// </summary>
        public static string ByConfigParamGuid = @"6D0E0173-3C21-4896-B996-9FB0F8EF743B";

        /// <summary>
        /// Parameter Guid to represent parameter which should be created as to parameter is used as a source of the data used to create SortMark
        /// </summary>
        public static string CreateSharedParamGuid = @"9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

        /// <summary>
        /// Parameter Guid for Parameter with the Generated SortMark Number which is generated as part of this
        /// </summary>
        public static string CalculatedSortMarkParamGuid = @"954C61B0-1066-4FE2-89EE-4832D32C8857";


        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(
                ByConfigParamGuid,
                TranslationUtilities.GetText("globalCaptionParameterByConfiguration", @"<Select Predefined Configuration with Parameter>")
                );
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {


            return new ParamInfo(
                CreateSharedParamGuid,
                TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", @"<Create New Shared Parameter>")
                );
        }

        /// <summary>
        /// This is the same "create new shared parameter" placeholder in ParameterInfo form. It is
        /// marked Virtual and given StorageType.None, so it has no stored value type.
        /// </summary>
        public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", @"<Create New Shared Parameter>"),
                StorageType.None)
            {
                Virtual = true,
                Uid = CreateSharedParamGuid
            };

        }

        /// <summary>
        /// The sort mark number is computed by the add-in itself, so it is flagged read-only with
        /// an integer storage type.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", @"Sort Mark Number"),
                Source = ParameterSource.CalculatedByAddin,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };
        }


        /// <summary>
        /// The == test is ordinal and case-sensitive, so only the exact uppercase text matches. A
        /// lowercase or braced form of the same GUID, or null, returns false. The same applies to
        /// the two checks below.
        /// </summary>
        public static bool IsByConfigParam(this string uid)
        {
            return uid == ByConfigParamGuid;
        }


        public static bool IsCreateSharedParamGuid(this string uid)
        {

            return uid == CreateSharedParamGuid;
        }


        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
