/*
 * Supports reordering list view fields and translating parameter group names.
 * ListViewFieldsOrderListClass pairs a list view item with its current index, default index and
 * checked state. ListViewItemSorterForDefaultIndexes orders such records by default index.
 * TranslateGroupField maps three known group names through Localization whenever the language is
 * not "en".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;

namespace MelneVex.Revit.Extentions.Common.Controls
{
    /// <summary>
    ///     Класс для смены индекса отображения
    /// </summary>
    public class ListViewFieldsOrderListClass
    {
        /// <summary>
        /// Stores each argument in its public field as given, with no validation, so a null item is
        /// accepted.
        /// </summary>
        public ListViewFieldsOrderListClass(
            ListViewItem clone,
            int currentIndex,
            int defaultIndex,
            bool check
        )
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }

        public ListViewItem clone;

        public int currentIndex;

        public int defaultIndex;

        public bool check;
    }

    /// <summary>
    /// Класс для групп перевод
    /// </summary>
    public class ListViewFieldsTranslation
    {
        /// <summary>
        /// Перевод параметров. Ключ, значение будет ключом в перводе после перевода
        /// </summary>
        public static string TranslateGroupField(string value)
        {
            // For English the name is returned as is, without any lookup.
            if (Localization.Language == "en")
                return value;
            // Only these three names are translated; any other value, including null, reaches the
            // default branch and is returned unchanged.
            switch (value)
            {
                case "Identity Data":
                    return Localization.GetString("labelIdentityData", "Identity Data.");

                case "Other":
                    return Localization.GetString("labelOther", "Other.");

                case "Graphics":
                    return Localization.GetString("labelGraphics", "Graphics.");

                default:
                    {
                        return value;
                    }
            }
        }

    }

    /// <summary>
    ///     Класс сравнения индесов элементов очередности групп с нового на прежний
    /// </summary>
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        /// <summary>
        /// Сравнение
        /// </summary>
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Sorts ascending by default index: comparing 3 with 1 gives a positive result, so the
            // record with 1 comes first; a null record throws.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }

}
