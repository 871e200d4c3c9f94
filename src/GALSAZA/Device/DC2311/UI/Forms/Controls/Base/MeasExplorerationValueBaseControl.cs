/*
 * Shows the measurement values whose Range equals a key built from Filter and No: normal entries
 * go into lvWindow, and entries flagged ExtSettings go into lvExtSettings, which a button opens
 * and closes. ShowValues splits the input list. For "CURVES" updates it appends only the new rows;
 * otherwise it clears and rebuilds groups and columns through ResetListView and ReInitListView.
 * AddSubItems then fills each row by the value's exact runtime type and stores the value in the
 * row's Tag, and selecting a row raises GraphMarkerChangedEvent with that value's markers. The
 * parameterless SetSize sets the scroll area from the extended list's position and open state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Graph.Events;
using MeldaTra.Graph.Marker;
using MeldaTra.UI.Controls.ListView.OwnerDraw;
using GALSAZA.Device.DC2311.Converter;
using GALSAZA.Device.DC2311.Meas;
using GALSAZA.Device.DC2311.Meas.Parameter;
using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Base {
    ///  <summary>
    ///  Basis für die Anzeige von Messergebnisen bzw. Messkurven unterhalb der Messung
    ///  </summary>
    public partial class MeasExplorerationValueBaseControl : UserControl {
        /// <summary>
        /// Maps the open state of the extended list to the button caption: the true entry is shown
        /// while the list is open, the false entry while it is closed.
        /// </summary>
        protected Dictionary<bool, String> _extButtonTexteDict;
        /// <summary>
        /// Extended entries of the current range, replaced on every ShowValues call and used by
        /// ReInitListView to create the extended groups.
        /// </summary>
        protected List<DC2311MeasValuesObject> _relevantExtSettings;

        /// <summary>
        /// Range key built in ShowValues; only values whose Range equals it are shown.
        /// </summary>
        protected String _relevantRange;
        /// <summary>
        /// Normal entries of the current range, in input order; the incremental path in ShowValues
        /// relies on row i of lvWindow showing element i.
        /// </summary>
        protected List<DC2311MeasValuesObject> _relevantValues;

        /// <summary>
        /// True when the last ShowValues call found at least one extended entry; it decides whether
        /// the button is shown and whether SetSize changes the scroll size.
        /// </summary>
        private bool _ExtendedSettings;
        /// <summary>
        /// Open state chosen by the user; ShowValues does not change it, so a refresh keeps the
        /// extended list open or closed as it was.
        /// </summary>
        private bool _ExtendedSettingsCurVisible;

        #region Inits/Dispose

        public MeasExplorerationValueBaseControl() {
            this.InitializeComponent();
            lvExtSettings.Visible = false;
            cmdExtSettingsShow.Visible = false;
            // The caption starts with the false entry because _ExtendedSettingsCurVisible starts
            // as false, so the list starts closed.
            this._extButtonTexteDict = new Dictionary<bool, string>(2) {
                                                                           {
                                                                               true, GALSAZA.Device.DC2311.Properties.Resources.UI_UctrWindowDataCmdExtendedL
                                                                                   },
                                                                           {
                                                                               false, GALSAZA.Device.DC2311.Properties.Resources.UI_UctrWindowDataCmdExtendedR
                                                                                   }
                                                                       };
            this.cmdExtSettingsShow.Text = this._extButtonTexteDict[ false ];
            BackColor = lvWindow.BackColor;
            CreateControl();
        }

        /// <summary>
        /// Declared with new, so it runs only when called through this type; a call through
        /// IDisposable or a base-typed reference goes to Component.Dispose instead.
        /// </summary>
        public new void Dispose() {
            this.ResetListView();
            this._extButtonTexteDict.Clear();
            if( null != this._relevantExtSettings )
                this._relevantExtSettings.Clear();
            if( null != this._relevantValues )
                this._relevantValues.Clear();

            // If any step in this block throws, the later steps are skipped and the exception is
            // not rethrown.
            try {
                this.lvWindow.Clear();
                this.lvWindow.Dispose();
                this.lvExtSettings.Clear();
                this.lvExtSettings.Dispose();
                base.Dispose();
            }
            catch( Exception ) {
            }
        }

        #endregion Inits/Dispose

        #region Eigenschaften

        /// <summary>
        /// Number inserted into Filter to form the range key, e.g. Filter "W{0}", FilterFormat "00"
        /// and No 3 give "W03".
        /// </summary>
        public int No { get; set; }

        /// <summary>
        ///     Filterformat zur Ermittlung der einzelnen Gruppen von Anzeigen
        /// </summary>
        public String Filter { get; set; }

        /// <summary>
        /// Numeric format string applied to No; null gives the default number format.
        /// </summary>
        public String FilterFormat { get; set; }

        #endregion

        #region Aktualisierungen

        /// <summary>
        /// Measures the text in a new font and adds 5 pixels of padding, so a text 60 pixels wide
        /// yields a width of 65.
        /// </summary>
        private Size MeasureText1( String text, String font, float fontsize ) {
            Font f1 = new Font( font, fontsize );
            Size size = TextRenderer.MeasureText( text, f1 );
            size.Width += 5;
            return size;
        }

        /// <summary>
        /// Keeps column widths in lv.Tag as a '|'-separated string. The first call, with Tag null,
        /// only records the header text widths. Later calls measure the cells of the last item only
        /// and widen any column whose text is wider, e.g. Tag "120|70" and a second cell measuring
        /// 90 against width 70 sets that column to 90 and Tag to "120|90". ResetListView does not
        /// clear Tag, so the stored widths survive a full rebuild.
        /// </summary>
        private void SetSize( ref CBUCUIListViewOwnerDraw lv ) {
            // Breite auf den Inhalt anpassen
            if( lv.Items.Count < 1 )
                return;

            int[] colmaxlength = new Int32[ lv.Columns.Count ];
            String lvTag = "";

            // Erster Aufruf im Zyklus => Vorgabewerte für die Spaltenbreite ermitteln
            if( null == lv.Tag ) {
                for( int i = 0; i < lv.Columns.Count; i++ ) {
                    Size sz = this.MeasureText1( lv.Columns[ i ].Text, lv.Font.Name, lv.Font.Size );
                    colmaxlength[ i ] = sz.Width;
                    lvTag = ( 0 == lvTag.Length ) ? lvTag + colmaxlength[ i ].ToString() : lvTag + '|' + colmaxlength[ i ].ToString();
                }
                lv.Tag = lvTag;
            }

                // Folgeaufrufe im Zyklus => Vorgabe beachten, und ggf. nachkorrigieren
            else {
                int borderWidth = 0;
                lvTag = lv.Tag.ToString();
                String[] orgWidths = lvTag.Split( new char[] { '|' } );
                lvTag = "";

                for( int i = 0; i < lv.Columns.Count; i++ ) {
                    // A part that fails to parse gives a stored width of 0.
                    Int32.TryParse( orgWidths[ i ], out borderWidth );
                    colmaxlength[ i ] = borderWidth;

                    // Columns that the last item has no cell for keep their stored width.
                    if( i < lv.Items[ lv.Items.Count - 1 ].SubItems.Count ) {
                        // Uses the font name of the subitem but the font size of the item.
                        Size sz = this.MeasureText1( lv.Items[ lv.Items.Count - 1 ].SubItems[ i ].Text, lv.Items[ lv.Items.Count - 1 ].SubItems[ i ].Font.Name, lv.Items[ lv.Items.Count - 1 ].Font.Size );
                        // Compares with the current column width, so this path only ever widens
                        // columns.
                        if( sz.Width > lv.Columns[ i ].Width ) {
                            colmaxlength[ i ] = sz.Width;
                            lv.Columns[ i ].Width = sz.Width;
                        }
                    }
                    lvTag = ( 0 == lvTag.Length ) ? lvTag + colmaxlength[ i ].ToString() : lvTag + '|' + colmaxlength[ i ].ToString();
                }
                lv.Tag = lvTag;
            } // Folgeaufrufe
            // Spaltenbreite korrigiert (falls erforderlich) / ListView-Anzeige auf den Inhalt angepasst
        }

        /// <summary>
        ///     Anzeige der Messwerte
        /// </summary>
        public void ShowValues( List<DC2311MeasValuesObject> values, bool updateOnly ) {
            this.lvWindow.BeginUpdate();
            this.lvExtSettings.BeginUpdate();
            // string.Format throws on a null format, so Filter must be set before this call.
            this._relevantRange = string.Format( Filter, No.ToString( FilterFormat ) );

            //Zur laufende News Messreihe zunaechst mal die relevanten Messwerte sichten (Range)
            this._relevantValues = ( from p in values where p.Range == this._relevantRange && !p.ExtSettings select p ).ToList();
            // Both lists keep the input order and are replaced on every call.
            this._relevantExtSettings = ( from p in values where p.Range == this._relevantRange && p.ExtSettings select p ).ToList();

            // With no normal entries, lvWindow keeps its earlier rows and only the extended part
            // below runs.
            if( this._relevantValues.Count > 0 ) {
                // Appends only values beyond the rows already shown, e.g. 5 rows and 8 relevant
                // values add values 5 to 7. Groups are looked up by name among those created by
                // the last full rebuild.
                if( updateOnly && this._relevantRange == "CURVES" ) {
                    //Messkurvenaktualisierung erfordert ein inkrementelles Vorgehen
                    for( int i = this.lvWindow.Items.Count; i < this._relevantValues.Count; i++ ) {
                        DC2311MeasValuesObject value = this._relevantValues[ i ];
                        ListViewGroup group = this.lvWindow.Groups[ value.Groupe ];

                        ListViewItem item = new ListViewItem( value.Titel, group );
                        this.AddSubItems( item, value );
                        this.lvWindow.Items.Add( item );
                    }

                    // Widens columns if the last appended row is wider than the current widths.
                    SetSize( ref this.lvWindow );
                }
                else {
                    // ReInitListView calls ResetListView again before it adds the groups and
                    // columns.
                    this.ResetListView();
                    this.ReInitListView();

                    List<ListViewItem> itemList = new List<ListViewItem>( this._relevantValues.Count );
                    foreach( DC2311MeasValuesObject value in this._relevantValues ) {
                        ListViewGroup group = this.lvWindow.Groups[ value.Groupe ];
                        ListViewItem item = new ListViewItem( value.Titel, group );
                        this.AddSubItems( item, value );
                        itemList.Add( item );
                    }
                    this.lvWindow.BeginUpdate();
                    this.lvWindow.Items.AddRange( itemList.ToArray() );
                    // Sizes each column to its widest cell once all rows are present.
                    this.lvWindow.AutoResizeColumns( ColumnHeaderAutoResizeStyle.ColumnContent );
                    this.lvWindow.EndUpdate();
                    itemList.Clear();
                }
            }

            //Scroll-Up
            this.lvWindow.EndUpdate();
            // After an update, the last row is scrolled into view.
            if( updateOnly )
                this.lvWindow.Items[ this.lvWindow.Items.Count - 1 ].EnsureVisible();

            // Erweiterte ListView aufbauen
            this._ExtendedSettings = this._relevantExtSettings.Count > 0;
            // Puts the button 25 pixels below the last main row and the extended list directly
            // under the button, e.g. last row at Y 180 gives button Top 205 and list Top 227 with
            // the button's 22-pixel height.
            if( this._ExtendedSettings ) {
                Point a = this.lvWindow.Items[ this.lvWindow.Items.Count - 1 ].Position;
                this.cmdExtSettingsShow.Top = a.Y + 25;
                this.lvExtSettings.Top = this.cmdExtSettingsShow.Top + this.cmdExtSettingsShow.Height;

                List<ListViewItem> extItemList = new List<ListViewItem>( this._relevantExtSettings.Count );
                foreach( DC2311MeasValuesObject extValue in this._relevantExtSettings ) {
                    ListViewGroup group = this.lvExtSettings.Groups[ extValue.Groupe ];
                    ListViewItem item = new ListViewItem( extValue.Titel, group );
                    this.AddSubItems( item, extValue );
                    extItemList.Add( item );
                }

                // Groups are found by name among those ReInitListView made from the extended
                // entries.
                this.lvExtSettings.Items.Clear();
                this.lvExtSettings.Items.AddRange( extItemList.ToArray() );
                extItemList.Clear();
            }
            this.cmdExtSettingsShow.Visible = this._ExtendedSettings;
            // Without extended entries the list gets a fixed height and the button a fixed
            // position; both stay hidden.
            if( !this._ExtendedSettings ) {
                this.lvExtSettings.Height = 30;
                this.cmdExtSettingsShow.Top = 50;
            }

            // Applies the user's open state to the rebuilt list.
            this.lvExtSettings.Visible = this._ExtendedSettingsCurVisible;
            this.lvExtSettings.EndUpdate();
            SetSize();
        }

        /// <summary>
        /// Height is the extended list's top relative to lvWindow, plus 20 pixels for each extended
        /// row when the list is open, plus 20 pixels of padding, e.g. Top 227, lvWindow Y 3 and 4
        /// open rows give 227 - 3 + 80 + 10 + 10 = 324. Without extended entries the old
        /// AutoScrollMinSize stays as it was.
        /// </summary>
        private void SetSize() {
            if( this._ExtendedSettings ) {
                Size a = this.lvExtSettings.Size;
                a.Height = this.lvWindow.Location.Y * -1 + this.lvExtSettings.Top + ( ( this._ExtendedSettingsCurVisible ) ? ( lvExtSettings.Items.Count * 20 ) : 0 ) + 10;
                a.Height += 10;
                this.AutoScrollMinSize = a;
            }
        }

        #endregion Aktualisierungen

        #region reverse Tweaks

        ///  <summary>
        ///  Listen zurücksetzen (komplett)
        ///  </summary>
        protected void ReInitListView() {
            // Creates one group per distinct Groupe value, in order of first appearance, with name
            // and header both equal to that value, which is the key ShowValues uses to find it.
            this.ResetListView();

            // Spalten nicht im Designer hinzufügen -> im Designer sind alle Spalten einer Liste definiert,
            // Unabhängig von der aktuellen Anzeige...
            var groups = ( from g in this._relevantValues group g by g.Groupe into gc select new {GroupeName = gc.Key} ).ToList();
            foreach( var p in groups ) {
                this.lvWindow.Groups.Add( p.GroupeName, p.GroupeName ).HeaderAlignment = HorizontalAlignment.Center;
            }

            // Six columns cover the widest row that AddSubItems builds: a compared resistance
            // value with temperature has a title plus five cells.
            this.lvWindow.Columns.Add( "Parameter", 115 );
            this.lvWindow.Columns.Add( "Value 1", 85, HorizontalAlignment.Right );
            this.lvWindow.Columns.Add( "Value 2", 85, HorizontalAlignment.Right );
            this.lvWindow.Columns.Add( "Value 3", 85, HorizontalAlignment.Left );
            this.lvWindow.Columns.Add( "Value 4", 85, HorizontalAlignment.Left );
            this.lvWindow.Columns.Add( "Value 5", 85, HorizontalAlignment.Left );

            // The extended list gets its own groups and the same columns.
            var extGroups = ( from g in this._relevantExtSettings group g by g.Groupe into gc select new {GroupeName = gc.Key} ).ToList();
            foreach( var p in extGroups ) {
                this.lvExtSettings.Groups.Add( p.GroupeName, p.GroupeName ).HeaderAlignment = HorizontalAlignment.Center;
            }
            // The extended list copies these columns after they exist, so both lists share the
            // same widths and alignment.
            foreach( ColumnHeader c in this.lvWindow.Columns )
                this.lvExtSettings.Columns.Add( c.Text, c.Width, c.TextAlign );
        }

        ///  <summary>
        ///  Listen rücksetzen
        ///  </summary>
        protected void ResetListView() {
            // Das Clear() räumt zwar augenscheinlich auf, hat aber dubiose Dauer...
            try {
                // Clears the Tag and cells of each row before the whole list is cleared. Groups
                // and columns go too, so ReInitListView must run before new rows are added. Any
                // exception is shown in a message box and not rethrown.
                for( int a = 0; a < this.lvWindow.Items.Count; a++ ) {
                    this.lvWindow.Items[ a ].Tag = null;
                    this.lvWindow.Items[ a ].SubItems.Clear();
                }
                this.lvWindow.Items.Clear();
                this.lvWindow.Groups.Clear();
                this.lvWindow.Columns.Clear();

                this.lvExtSettings.Items.Clear();
                this.lvExtSettings.Groups.Clear();
                this.lvExtSettings.Columns.Clear();
            }
            catch( Exception ex ) {
                MessageBox.Show( "ResetListView() ex: " + ex.Message );
            }
        }

        /// <summary>
        /// Stores the value in Tag for LvItemSelectionChanged, then adds cells by comparing the
        /// exact runtime type, so a subclass does not match its base type's branch. A type with no
        /// branch throws NotImplementedException, which leaves ShowValues as well.
        /// </summary>
        protected void AddSubItems( ListViewItem item, DC2311MeasValuesObject value ) {
            item.Tag = value;

            // Zuordnung der Zahlenwerte erfordert die Ermittlung der einzelnen Typen
            Type t = value.GetType();

            if( t == typeof( DC2311MeasValuesObjectXY ) ) {
                DC2311MeasValuesObjectXY item1 = value as DC2311MeasValuesObjectXY;
                item.SubItems.Add(
                    String.Format( "{0} {1}", DC2311FloatFormatter.FormatValue( item1.ValueX ), item1.UnitX )
                                 );
                item.SubItems.Add(
                    String.Format( "{0} {1}", DC2311FloatFormatter.FormatValue( item1.ValueY ), item1.UnitY )
                                 );
                return;
            }

            if( t == typeof( DC2311MeasValuesObjectXYIndex ) ) {
                DC2311MeasValuesObjectXYIndex item1 = value as DC2311MeasValuesObjectXYIndex;
                item.SubItems.Add(
                    String.Format( "{0} {1}", DC2311FloatFormatter.FormatValue( item1.ValueX ), item1.UnitX )
                                 );
                item.SubItems.Add(
                    String.Format( "{0} {1}", DC2311FloatFormatter.FormatValue( item1.ValueY ), item1.UnitY )
                                 );
                // Custom numeric format with literal text, e.g. index 7 gives "Index: 7".
                item.SubItems.Add( item1.Index.ToString( "Index: 0" ) );
                return;
            }

            if( t == typeof( DC2311MeasValuesObjectXY12 ) ) {
                DC2311MeasValuesObjectXY12 item1 = value as DC2311MeasValuesObjectXY12;
                item.SubItems.Add(
                    String.Format( "{0} {1}", DC2311FloatFormatter.FormatValue( item1.ValueX ), item1.UnitX )
                                 );
                item.SubItems.Add(
                    String.Format( "{0} {1}", DC2311FloatFormatter.FormatValue( item1.ValueY1 ), item1.UnitY1 )
                                 );
                item.SubItems.Add(
                    String.Format( "{0} {1}", DC2311FloatFormatter.FormatValue( item1.ValueY2 ), item1.UnitY2 )
                                 );
                return;
            }


            // These values use default formatting instead of DC2311FloatFormatter. The temperature
            // cell is added only when it is not NaN, so without it the status text moves one
            // column to the left.
            if( t == typeof( DC2311MeasValuesObjectXYRes ) ) {
                DC2311MeasValuesObjectXYRes item1 = value as DC2311MeasValuesObjectXYRes;
                item.SubItems.Add(
                    String.Format( "{0} {1}", item1.ValueDeltaT, item1.UnitDeltaT )
                                 );
                item.SubItems.Add(
                    String.Format( "{0} {1}", item1.ValueOhm, item1.UnitY )
                                 );

                // Temperatur-Wert ist optional ... hier der Temp.Wert ist nicht Null aber auch nicht NaN
                if( !Single.IsNaN( item1.ValueTemp ) )
                    item.SubItems.Add(
                        String.Format( "{0} {1}", item1.ValueTemp, item1.UnitTemp )
                                     );
                item.SubItems.Add(
                    String.Format( "{0}", DC2311MeasParameter.GetMeasStatusText( item1.Status, "" ) )
                                 );
                return;
            }

            if( t == typeof( DC2311MeasValuesObjectXYResComp ) ) {
                DC2311MeasValuesObjectXYResComp item1 = value as DC2311MeasValuesObjectXYResComp;
                item.SubItems.Add( String.Format( "{0} {1}", item1.ValueDeltaT, item1.UnitDeltaT ) );
                item.SubItems.Add( String.Format( "{0} {1}", item1.ValueOhm, item1.UnitY ) );

                // Temperatur-Wert ist optional ... hier der Temp.Wert ist nicht Null aber auch nicht NaN
                if( !Single.IsNaN( item1.ValueTemp ) )
                    item.SubItems.Add( String.Format( "{0} {1}", item1.ValueTemp, item1.UnitTemp ) );
                // The comparator result sits between the temperature and the status text.
                item.SubItems.Add( String.Format( "{0}", item1.ComparatorResult ) );                // Bewertungsergebnis
                item.SubItems.Add( String.Format( "{0}", DC2311MeasParameter.GetMeasStatusText( item1.Status, "" ) ) );
                return;
            }

            if( t == typeof( DC2311MeasValuesObjectInt ) ) {
                DC2311MeasValuesObjectInt item1 = value as DC2311MeasValuesObjectInt;
                // Integer shown without a unit.
                item.SubItems.Add( item1.Value.ToString() );
                return;
            }

            if( t == typeof( DC2311MeasValuesObjectFloat ) ) {
                DC2311MeasValuesObjectFloat item1 = value as DC2311MeasValuesObjectFloat;
                item.SubItems.Add(
                    String.Format( "{0} {1}", DC2311FloatFormatter.FormatValue( item1.Value ), item1.Unit )
                                 );
                return;
            }

            // Turning off UseItemStyleForSubItems lets the icon subitem keep its own style, and
            // the owner-drawn list draws its icon beside the text; the optional text goes in the
            // next cell.
            if( t == typeof( DC2311MeasValuesObjectIconString ) ) {
                DC2311MeasValuesObjectIconString item1 = value as DC2311MeasValuesObjectIconString;
                
                var subItem = new CBUCUIOwnerDrawSubItemWithIcon();
                item.UseItemStyleForSubItems = false;
                subItem.Text = item1.Value;
                subItem.Icon = item1.Icon;
                item.SubItems.Add( subItem );
                item.SubItems.Add( item1.ValueOpt );
                return;
            }

            if( t == typeof( DC2311MeasValuesObjectString ) ) {
                DC2311MeasValuesObjectString item1 = value as DC2311MeasValuesObjectString;
                item.SubItems.Add( item1.Value1 );
                item.SubItems.Add( item1.Value2 );
                return;
            }

            // Message holds the full type name of the value that had no branch.
            throw new NotImplementedException( t.ToString() );
        }

        /// <summary>
        ///     Anzeigebereich erweitern bzw. verkleinern
        /// </summary>
        protected void cmdExtSettingsShow_Click( object sender, EventArgs e ) {
            // Caption and visibility both come from the flag, so they stay in step; SetSize then
            // changes the scroll height to match the open or closed list.
            this._ExtendedSettingsCurVisible = !this._ExtendedSettingsCurVisible;
            this.lvExtSettings.Visible = this._ExtendedSettingsCurVisible;
            this.cmdExtSettingsShow.Text = this._extButtonTexteDict[ this._ExtendedSettingsCurVisible ];
            this.SetSize();
        }

        private void LvItemSelectionChanged( object sender, ListViewItemSelectionChangedEventArgs e ) {
            // Both lists use this handler. It runs on selection and on deselection, passing
            // e.IsSelected, so markers are shown and then hidden again. Rows with no value in Tag
            // or no markers raise nothing.
            DC2311MeasValuesObject vObjects = ( e.Item.Tag as DC2311MeasValuesObject );
            if( vObjects != null && vObjects.GraphMarkers != null )
                RaiseGraphMarkerChangedEvent( e.IsSelected, vObjects.GraphMarkers );
        }

        #endregion
        /// <summary>
        /// triggert die Marker im Graph, falls auf einen Eintrag geklickt wird
        /// </summary>
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerChangedEvent;

        /// <summary>
        /// Copies the delegate to a local before the null check, so a handler removed between the
        /// check and the call cannot make the call hit null.
        /// </summary>
        private void RaiseGraphMarkerChangedEvent( bool show, CBCGChartMarkerPoint[] marker ) {
            EventHandler<MarkerBaseEventsArgs> msg = this.GraphMarkerChangedEvent;
            if( msg != null )
                msg( this, new MarkerUpdateStateEventsArgs( show, marker ) );
        }
    }
}
