/*
 * Holds one item's current and new marks with their sort-mark ids as six independent strings;
 * nothing links or checks the values.
 */
namespace MelneVex.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }

        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }

        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }


        /// <summary>
        /// Interpolation prints any null property as empty text, and the two calculated ids are
        /// labelled "Calculated Index".
        /// </summary>
        public override string ToString()
        {
            return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
