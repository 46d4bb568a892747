/*
 * Holds one list view row with its current position, its default position and a checked flag, as
 * public fields the constructor sets.
 */
namespace RenteVo.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public System.Windows.Forms.ListViewItem clone;
        public int currentIndex = 0;
        /// <summary>
        /// The default position is the key ListViewItemSorterForDefaultIndexes sorts by.
        /// </summary>
        public int defaultIndex = 0;
        public bool check = false;

        public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

}
