using System;
using System.Collections;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.ListView
{
	/// <summary>
	/// Diese Klasse ist ein implementierungsspecifischer Sortierer für ein ListView Steuerelement.
	/// </summary>
	public class ListViewColumnSorter : IComparer
	{
		/// <summary>
		/// Angeben der Spalte, nach der sortiert werden soll
		/// </summary>
		private int ColumnToSort;
		/// <summary>
		/// Angeben der Reihenfolge, in der sortiert werden soll (z.B. 'Aufsteigend').
		/// </summary>
		private SortOrder OrderOfSort;
		/// <summary>
		/// Fall-insensitiver Vergleich von zwei Objekten innerhalb des ListViews
		/// </summary>
		private CaseInsensitiveComparer ObjectCompare;

		/// <summary>
		/// Initialiert eine neue Instanz der Klasse ListViewColumnSorter
		/// </summary>
		public ListViewColumnSorter()
		{
			// Die Vorgabe-Sortierspalte ist die erste.
			ColumnToSort = 0;

			// Die Vorgabe-Sortierart ist 'keine'.
			OrderOfSort = SortOrder.None;

			// Initialisieren des CaseInsensitiveComparer Objektes.
			ObjectCompare = new CaseInsensitiveComparer();
		}

		/// <summary>
		/// Überschreibt die IComparer-Methode, um die Zeichenkettenreihenfolge
		/// ungeachtet von Groß- und Kleinschreibung zu vergleichen. 
		/// </summary>
		/// <param name="x">Erstes zu vergleichendes Objekt.</param>
		/// <param name="y">Zweites zu vergleichendes Objekt.</param>
		/// <returns>Wird 0 zurückgegeben, so sind die Objekte gleich; bei einem Wert kleiner 0 ist x kleiner als y; bei einem Wert größer 0 ist x größer als y.</returns>
		public int Compare(Object x, Object y)
		{
			int compareResult;
			ListViewItem listviewX, listviewY;

			// Vergleichen der zu vergleichenden Objekte
			listviewX = (ListViewItem)x;
			listviewY = (ListViewItem)y;
			// Both items must have a subitem at ColumnToSort, or indexing throws. The comparison
			// ignores case: "abc" and "ABC" give 0.
			compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);

			// Berechnen des korrekten Rückgabewerts basierend auf der Sortierart.
			if (OrderOfSort == SortOrder.Ascending)
			{
				// Und aufsteigender Sortierart wird der Vergleichswert direkt
				// zurückgegeben.
				return compareResult;
			}
			else if (OrderOfSort == SortOrder.Descending)
			{
				// Im Falle einer absteigenden Sortierart werden die negativen
				// Ergebniswerte des Vergleichs zurückgegeben.
				return (-compareResult);
			}
			else
			{
				// Wenn keine Sortierart aktiv ist, wird immer der Wert 'gleich'
				// zurückgegeben.
				return 0;
			}
		}

		/// <summary>
		/// Gibt die Spalte zurück, in der die Sortierung vorgenommen wird.
		/// </summary>
		public int SortColumn
		{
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
		/// Gibt die aktuelle Sortierreihenfolge zurück.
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
