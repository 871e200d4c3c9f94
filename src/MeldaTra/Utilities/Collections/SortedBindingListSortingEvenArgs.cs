/*
 * Event data that tells handlers whether a sort of the bound list is running.
 */
using System;

namespace MeldaTra.Utilities.Collections
{
    public class SortedBindingListSortingEvenArgs :EventArgs
    {
        public bool IsSortRunning;


        public SortedBindingListSortingEvenArgs(bool isSortRunning)
        {
            IsSortRunning = isSortRunning;
        }
    }
}
