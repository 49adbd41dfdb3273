using System;
using System.Collections.Generic;
using System.Linq;

using System.Collections; // Wymagane do sortowania.
using System.Windows.Forms;

namespace ALLARA.Widok
{
    /// <summary>
    /// This class is an implementation of the 'IComparer' interface.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// Specifies the column to be sorted
        /// </summary>
        private int ColumnToSort;
        /// <summary>
        /// Specifies the order in which to sort (i.e. 'Ascending').
        /// </summary>
        private SortOrder OrderOfSort;

        private CaseInsensitiveComparer ObjectCompare;

        /// <summary>
        /// Class constructor. Initializes various elements
        /// </summary>
        public ListViewColumnSorter()
        {
            // Initialize the column to '0'
            ColumnToSort = 0;

            // Initialize the sort order to 'none'
            OrderOfSort = SortOrder.None;

            // Initialize the CaseInsensitiveComparer object
            ObjectCompare = new CaseInsensitiveComparer();
        }

        /// <summary>
        /// This method is inherited from the IComparer interface. It compares the two objects passed as decimal numbers.
        /// </summary>
        /// <param name="x">First object to be compared</param>
        /// <param name="y">Second object to be compared</param>
        /// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
        public int Compare(Object x, Object y)
        {
            // Both items must be ListViewItems whose text in the sort column parses as a decimal
            // under the current culture. Empty or non-numeric text makes decimal.Parse throw, and
            // so does a column index past the item's subitems. With SortOrder.None every pair
            // compares equal.
            int compareResult;
            ListViewItem listviewX, listviewY;

            // Cast the objects to be compared to ListViewItem objects
            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;

            // Compare the two items
            compareResult = Compare(decimal.Parse(listviewX.SubItems[ColumnToSort].Text), decimal.Parse(listviewY.SubItems[ColumnToSort].Text));

            // Calculate correct return value based on object comparison
            if (OrderOfSort == SortOrder.Ascending)
            {
                // Ascending sort is selected, return normal result of compare operation
                return compareResult;
            }
            else if (OrderOfSort == SortOrder.Descending)
            {
                // Descending sort is selected, return negative result of compare operation
                return (-compareResult);
            }
            else
            {
                // Return '0' to indicate they are equal
                return 0;
            }
        }

        /// <summary>
        /// This is the same ordering as the payback comparer: non-negative values ascend, and
        /// negatives come after them, nearest zero first. Ascending gives 0, 3, -1, -5. Descending
        /// negates the result, giving -5, -1, 3, 0, so negatives then lead.
        /// </summary>
        public int Compare(decimal spbt1, decimal spbt2)
        {
            if (spbt1 == spbt2) return 0;
            else if (spbt1 >= 0 && spbt2 >= 0)
            {
                if (spbt1 > spbt2) return 1;
                else return -1;
            }
            else if (spbt1 < 0 && spbt2 < 0)
            {
                if (spbt1 > spbt2) return -1;
                else return 1;
            }
            else if (spbt1 >= 0 && spbt2 < 0) return -1;
            else if (spbt1 < 0 && spbt2 >= 0) return 1;
            else return 0;
        }

        /// <summary>
        /// Gets or sets the number of the column to which to apply the sorting operation (Defaults to '0').
        /// </summary>
        public int SortColumn
        {
            // The value is not range-checked here and is used directly as a subitem index when
            // comparing.
            set
            {
                ColumnToSort = value;
            }
            get
            {
                return ColumnToSort;
            }
        }

        /// <summary>
        /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
        /// </summary>
        public SortOrder Order
        {
            set
            {
                OrderOfSort = value;
            }
            get
            {
                return OrderOfSort;
            }
        }
    }
}
