// Stand-in for the maker's MSUtilities, which cannot be had: a set of numbers and a ListView sorter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MSUtilities
{
    public class Numeri
    {
        private List<int> _elementi = new List<int>();

        public List<int> Elementi { get { return _elementi; } }

        /// <summary>
        /// The numbers in ascending order joined by '.'.
        /// </summary>
        public string Key { get { return string.Join(".", _elementi.OrderBy(n => n)); } }
    }

    /// <summary>
    /// Compares ListView items by the text of SortColumn converted to that column's type.
    /// </summary>
    public class ListViewSorter : IComparer
    {
        private Type[] _tipiColonne;

        public int SortColumn { get; set; }

        public ListViewSorter(params Type[] tipiColonne)
        {
            _tipiColonne = tipiColonne;
        }

        public int Compare(object x, object y)
        {
            IComparable a = (IComparable)Convert.ChangeType(((ListViewItem)x).SubItems[SortColumn].Text, _tipiColonne[SortColumn]);
            return a.CompareTo(Convert.ChangeType(((ListViewItem)y).SubItems[SortColumn].Text, _tipiColonne[SortColumn]));
        }
    }
}
