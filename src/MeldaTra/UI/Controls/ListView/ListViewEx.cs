using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.ListView
{
    /// <summary>
    /// Listview Standardkomponenten, mit direkter Programmiersschnittstelle
    /// </summary>
    public class ListViewEx : System.Windows.Forms.ListView
    {
        private ListViewColumnSorter lvwColumnSorter;

        /// <summary>
        /// Initialisierung der Standardkomponenten.
        /// </summary>
        public ListViewEx()
        {
            // create a column sorter and pass it to 
            // the ListViewex class.
            this.lvwColumnSorter = new ListViewColumnSorter();
            // Assigning ItemSorter makes the list sort itself. While Order is None, Compare
            // returns 0 for every pair.
            this.ListViewItemSorter = this.lvwColumnSorter;

            // event handler to handle column click events
            this.ColumnClick += new ColumnClickEventHandler(ListView_ColumnClick);
        }

        /// <summary>
        /// Eintrag in das ListView mit Text und Tag-Objekt (keine Checkbox)
        /// </summary>
        /// <param name="text">Einzutragender Text</param>
        /// <returns></returns>
        public ListViewItem Add(string text, Object tag)
        {
            return Add(text, tag, false);
        }

        /// <summary>
        /// Eintrag in das ListView mit Text, Tag-Objekt und ggf. Checkbox
        /// </summary>
        /// <param name="text">Einzutragender Text</param>
        /// <param name="isChecked">Bestimmt, ob das Listitem die Checkbox erhält und diese ggf. selektiert ist.
        ///                         <para>Wird die Checkbox nicht verwendet, macht es tw. Sinn, diese auch nicht zu selektieren,
        ///                                um z.B. im Handler die Prüfung des Status auf true  nicht unnötigerweise auszulösen.</para></param>
        /// <returns></returns>
        public ListViewItem Add(string text, Object tag, bool isChecked)
        {
            ListViewItem tempListViewItem;
            tempListViewItem = this.Items.Add(text);
            tempListViewItem.Tag = tag;
            tempListViewItem.Checked = isChecked;
            return tempListViewItem;
        }

        /// <summary>
        /// Replaces all items. A null list just clears the view. BeginUpdate and EndUpdate suppress
        /// repainting while items are added.
        /// </summary>
        public void ListProperties(IEnumerable<BCUListViewItemData> propertieList)
        {
            this.BeginUpdate();
            this.Items.Clear();

            if (propertieList != null)
            {
                foreach (BCUListViewItemData propertie in propertieList)
                {
                    this.Add(propertie.Text, propertie.Tag, propertie.Checked);
                }
            }

            this.EndUpdate();		// End the updating process.
        }


        // This is the event handler for the ColumnClick event. 
        private void ListView_ColumnClick(Object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    // Clicking the sorted column again flips the direction. A first click on a
                    // column, or any click while Order is None, sorts ascending.
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.Sort();
        }
    }

    /// <summary>
    /// Plain data for ListProperties. The two-argument constructor leaves Checked false.
    /// </summary>
    public class BCUListViewItemData
    {
        public string Text { get; set; }

        public Object Tag { get; set; }

        public bool Checked { get; set; }

        public BCUListViewItemData(string text, Object tag, bool isChecked)
        {
            Text = text;
            Tag = tag;
            Checked = isChecked;
        }

        public BCUListViewItemData(string text, Object tag)
        {
            Text = text;
            Tag = tag;
        }
    }
}
