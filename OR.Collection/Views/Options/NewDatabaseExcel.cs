/*
 * Builds a new collection database from the first worksheet of an .xlsx file through a three-step
 * dialog whose panels are enabled one after another. In step one, picking a file loads the
 * worksheet into _worksheet. Its header row then fills a list of source columns, and a fixed set
 * of asset properties fills a target list. In step two the user pairs one source with one target
 * at a time, and each pair's Map object moves into the results list. Step three needs a
 * Description mapping and a confirmation. It then creates the database and turns each data row
 * into an Asset, looking up or adding related entities by name. The order is fixed: LoadWorksheet,
 * then LoadSources, then CreateCollection.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinListView;

using OR.Collection.Models;
using OR.Collection.Views.Common;
using OR.Core;
using OR.Core.Views;

using Context = OR.Collection.Context;

#endregion Using Directives

namespace OR.Collection.Views.Options
{
    internal sealed class NewDatabaseExcel : BaseWindow
    {
        /// <summary>
        /// One column-to-property pairing. It is created per header cell in LoadSources, receives
        /// its target name in ultraButtonAdd_Click, and holds one row's converted cell in
        /// CreateCollection.
        /// </summary>
        private class Map
        {
            /// <summary>
            /// Key of a target list item, which is also the case label both switches in
            /// CreateCollection test against; null until the Map is paired.
            /// </summary>
            public string TargetPropertyName;
            /// <summary>
            /// Zero-based worksheet column index taken from the header cell, used to pick the same
            /// column's cell in every data row.
            /// </summary>
            public int SourceColumnIndex;
            /// <summary>
            /// Converted value for the current row only: a string, a DateTime or a decimal
            /// depending on TargetPropertyName, or null when the cell gave nothing usable.
            /// </summary>
            public object Value;
        }

        /// <summary>
        /// First worksheet of the chosen workbook. Row 0 is read as headers and rows from 1 on as
        /// data; it is null after a failed load.
        /// </summary>
        private Worksheet _worksheet;

        public NewDatabaseExcel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appearance and event wiring happen here rather than in InitializeComponent, and are
        /// skipped in design mode so the designer does not touch the resource manager or attach
        /// handlers.
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );

            if( OR.Core.Design.Util.DesignMode ) return;

            ultraButtonSelectSpreadsheet.Appearance.Image = OrResourceManager.GetResource( OrResourceName.Spreadsheet24 );
            ultraButtonSelectSpreadsheet.ImageSize = Sizes.Size24;

            ultraButtonAdd.Appearance.Image = OrResourceManager.GetResource( OrResourceName.ArrowRightAdd24 );
            ultraButtonAdd.ImageSize = Sizes.Size24;

            ultraButtonSkip.Appearance.Image = OrResourceManager.GetResource( OrResourceName.Close24 );
            ultraButtonSkip.ImageSize = Sizes.Size24;

            ultraButtonCreateCollection.Appearance.Image = OrResourceManager.GetResource( OrResourceName.Database24 );
            ultraButtonCreateCollection.ImageSize = Sizes.Size24;

            ultraButtonCancel.Appearance.Image = OrResourceManager.GetResource( OrResourceName.Close24 );
            ultraButtonCancel.ImageSize = Sizes.Size24;

            ultraListViewSource.ItemSettings.Appearance.Image = OrResourceManager.GetResource( OrResourceName.CoinDollar24 );
            ultraListViewSource.ViewSettingsList.ImageSize = Sizes.Size24;

            ultraListViewTarget.ItemSettings.Appearance.Image = OrResourceManager.GetResource( OrResourceName.CoinDollar24 );
            ultraListViewTarget.ViewSettingsList.ImageSize = Sizes.Size24;

            ultraListViewResults.ItemSettings.Appearance.Image = OrResourceManager.GetResource( OrResourceName.CoinDollarAdd24 );
            ultraListViewResults.ViewSettingsList.ImageSize = Sizes.Size24;

            // The Cancel button needs no handler, because InitializeComponent gives it
            // DialogResult.Cancel and makes it the form's CancelButton.
            ultraButtonSelectSpreadsheet.Click += ultraButtonSelectSpreadsheet_Click;
            ultraButtonSkip.Click += ultraButtonSkip_Click;
            ultraButtonAdd.Click += ultraButtonAdd_Click;
            ultraButtonCreateCollection.Click += ultraButtonCreateCollection_Click;
        }

        /// <summary>
        /// Returns true and sets _worksheet only when the workbook loads. Any exception is shown to
        /// the user with the file's short name and the exception message, and false keeps the
        /// dialog on step one.
        /// </summary>
        private bool LoadWorksheet( string fileName )
        {
            try
            {
                var workbook = Workbook.Load( fileName );
                // Only the first worksheet is imported; any other sheets in the workbook are
                // ignored.
                _worksheet   = workbook.Worksheets[0];
                return true;
            }
            catch( System.Exception ex )
            {
                OrMessageBox.ShowMessageBoxInfo( this, "Spreadsheet " + openFileDialog1.SafeFileName + " could not be used"
                    + System.Environment.NewLine + System.Environment.NewLine + ex.Message );
                _worksheet = null;
                return false;
            }
        }

        /// <summary>
        /// Fills the source list from header cells and refills the target list with the properties
        /// CreateCollection knows how to set.
        /// </summary>
        private void LoadSources()
        {
            ultraListViewSource.Items.Clear();

            // Header cells are read left to right and the loop stops at the first empty one. With
            // headers in A, B and D, only A and B are offered, because C ends the loop.
            var cells = _worksheet.Rows[0].Cells;
            foreach( var cell in cells )
            {
                if( cell.Value == null ) break;

                var value       = cell.Value.ToString();
                // Line breaks only affect the shown text. A header "Acquired\r\nDate" is listed as
                // "Acquired Date", while the item key keeps the raw header.
                var displayText = value.Replace( "\r\n", " " ).Replace( "\n", " " );
                // Each source item carries a fresh Map that knows only its column so far.
                ultraListViewSource.Items.Add( value, displayText ).Tag = new Map { SourceColumnIndex = cell.ColumnIndex };
            }

            ultraListViewTarget.SuspendLayout();
            ultraListViewTarget.Items.Clear();
            // Keys must match the case labels in CreateCollection, and the second argument is only
            // display text. Adding a target here without handling it in both switches leaves its
            // Value null, so the column is read but never applied.
            ultraListViewTarget.Items.Add( "Year", "Year" );
            ultraListViewTarget.Items.Add( "MintId", "Mint" );
            ultraListViewTarget.Items.Add( "DenominationId", "Denomination" );
            ultraListViewTarget.Items.Add( "Description", "Description" );
            ultraListViewTarget.Items.Add( "Variety", "Variety" );
            ultraListViewTarget.Items.Add( "AcquiredOn", "Acquired on" );
            ultraListViewTarget.Items.Add( "VendorId", "Acquired from" );
            ultraListViewTarget.Items.Add( "Cost", "Cost" );
            ultraListViewTarget.Items.Add( "Value", "Value" );
            ultraListViewTarget.Items.Add( "GradeId", "Grade" );
            ultraListViewTarget.Items.Add( "GradedOn", "Graded on" );
            ultraListViewTarget.Items.Add( "GraderId", "Graded by" );
            ultraListViewTarget.Items.Add( "SerialNumber", "Serial#" );
            ultraListViewTarget.Items.Add( "Tags", "Tags" );
            ultraListViewTarget.Items.Add( "Notes", "Notes" );
            // The list's main column sorts ascending, so this re-sorts the items by text after
            // they are added in a fixed order.
            ultraListViewTarget.Items.RefreshSort( true );
            ultraListViewTarget.ResumeLayout();
        }

        /// <summary>
        /// Creates the database, then walks the data rows in one unit of work. Each row goes
        /// through two passes: the first converts every mapped cell into Map.Value, and the second
        /// copies those values onto a new Asset.
        /// </summary>
        private void CreateCollection( List<Map> mapList )
        {
            Context.CreateDatabase();

            using( var unitOfWork = Context.CreateUnitOfWork() )
            {
                // Row 0 holds the headers that LoadSources read, so data starts at row 1.
                int rowIndex = 1;

                while( true )
                {
                    var cells = _worksheet.Rows[rowIndex++].Cells;

                    foreach( var map in mapList )
                    {
                        map.Value = null; // clear out from last time around

                        // A null cell leaves Value at the null just set, so an empty cell never
                        // keeps the previous row's value.
                        var cell = cells[map.SourceColumnIndex];
                        if( cell.Value == null ) continue;

                        switch( map.TargetPropertyName )
                        {
                            case "Year":
                            case "Description":
                            case "Variety":
                            case "SerialNumber":
                            case "Notes":
                            case "Tags":
                            case "VendorId":
                            case "GraderId":
                            case "GradeId":
                            case "MintId":
                            case "DenominationId":
                                // Text-like targets, including the ones resolved to entities later
                                // by name, keep the cell's text only when it has a non-whitespace
                                // character.
                                if( !string.IsNullOrWhiteSpace( Excel.CellToString( cell ) ) )
                                {
                                    map.Value = Excel.CellToString( cell );
                                }
                                break;
                            case "AcquiredOn":
                            case "GradedOn":
                                // Date and money targets store a value only when the Excel helper
                                // converts the cell. An unconvertible cell counts the same as an
                                // empty one.
                                if( Excel.CellToDate( cell ).HasValue )
                                {
                                    map.Value = Excel.CellToDate( cell ).Value;
                                }
                                break;
                            case "Cost":
                            case "Value":
                                if( Excel.CellToDecimal( cell ).HasValue )
                                {
                                    map.Value = Excel.CellToDecimal( cell ).Value;
                                }
                                break;
                        }
                    }

                    // The import ends at the first row where no mapped column gave a value. A row
                    // whose mapped cells are all blank or whitespace therefore ends the run, even
                    // if later rows have data.
                    if( !mapList.Exists( m => m.Value != null ) ) break; // we're done!!!

                    // Create an asset from the mapping list
                    var asset = new Asset { Description = "*Unknown*" };
                    // The asset is added before its properties are filled; the properties are set
                    // on the same object in the loop below.
                    unitOfWork.Add( asset );

                    // Every case tests Value for null, so a column that was empty in this row
                    // leaves the asset's property untouched.
                    foreach( var map in mapList )
                    {
                        switch( map.TargetPropertyName )
                        {
                            case "Year":
                                if( map.Value != null )
                                {
                                    asset.Year = map.Value.ToString();
                                }
                                break;
                            case "Description":
                                if( map.Value != null )
                                {
                                    asset.Description = map.Value.ToString();
                                }
                                break;
                            case "Variety":
                                if( map.Value != null )
                                {
                                    asset.Variety = map.Value.ToString();
                                }
                                break;
                            case "SerialNumber":
                                if( map.Value != null )
                                {
                                    asset.SerialNumber = map.Value.ToString();
                                }
                                break;
                            case "Notes":
                                if( map.Value != null )
                                {
                                    asset.Notes = map.Value.ToString();
                                }
                                break;
                            case "Tags":
                                if( map.Value != null )
                                {
                                    // Tags are comma-separated. For "coin, , silver " the split
                                    // gives "coin", " " and " silver "; the blank entry is skipped
                                    // and " silver " is trimmed to "silver".
                                    var tagNames = map.Value.ToString().Split( new[] { ',' }, StringSplitOptions.RemoveEmptyEntries );
                                    foreach( var tagName in tagNames )
                                    {
                                        if( string.IsNullOrWhiteSpace( tagName ) ) continue;
                                        var tagDescription = tagName.Trim();
                                        Tag tag;
                                        // An existing Tag whose Description equals the trimmed
                                        // name is reused; otherwise a new Tag is added. Either way
                                        // an AssetTag links it to this asset.
                                        if( unitOfWork.Tags.Any( x => x.Description.Equals( tagDescription ) ) )
                                        {
                                            tag = unitOfWork.Tags.First( x => x.Description.Equals( tagDescription ) );
                                        }
                                        else
                                        {
                                            tag = new Tag { Description = tagDescription };
                                            unitOfWork.Add( tag );
                                        }

                                        var assetTag = new AssetTag();
                                        assetTag.Asset = asset;
                                        assetTag.Tag   = tag;
                                        unitOfWork.Add( assetTag );
                                    }
                                }
                                break;
                            case "VendorId":
                                if( map.Value != null )
                                {
                                    var contactName = map.Value.ToString();
                                    Contact vendor;
                                    // Vendor and grader names are both looked up in Contacts by
                                    // exact Name, so a matching contact is reused whichever column
                                    // first added it.
                                    if( unitOfWork.Contacts.Any( x => x.Name.Equals( contactName ) ) )
                                    {
                                        vendor = unitOfWork.Contacts.First( x => x.Name.Equals( contactName ) );
                                    }
                                    else
                                    {
                                        vendor = new Contact { Name = contactName };
                                        unitOfWork.Add( vendor );
                                    }
                                    asset.Vendor = vendor;
                                }
                                break;
                            case "GraderId":
                                if( map.Value != null )
                                {
                                    var contactName = map.Value.ToString();
                                    Contact grader;
                                    if( unitOfWork.Contacts.Any( x => x.Name.Equals( contactName ) ) )
                                    {
                                        grader = unitOfWork.Contacts.First( x => x.Name.Equals( contactName ) );
                                    }
                                    else
                                    {
                                        grader = new Contact { Name = contactName };
                                        unitOfWork.Add( grader );
                                    }
                                    asset.Grader = grader;
                                }
                                break;
                            case "GradeId":
                                if( map.Value != null )
                                {
                                    var gradeDescription = map.Value.ToString();
                                    Grade grade;
                                    // Grades, Mints and Denominations follow the same pattern:
                                    // reuse the first entity whose Description equals the cell
                                    // text, or add a new one.
                                    if( unitOfWork.Grades.Any( x => x.Description.Equals( gradeDescription ) ) )
                                    {
                                        grade = unitOfWork.Grades.First( x => x.Description.Equals( gradeDescription ) );
                                    }
                                    else
                                    {
                                        grade = new Grade { Description = gradeDescription };
                                        unitOfWork.Add( grade );
                                    }
                                    asset.Grade = grade;
                                }
                                break;
                            case "MintId":
                                if( map.Value != null )
                                {
                                    var mintDescription = map.Value.ToString();
                                    Mint mint;
                                    if( unitOfWork.Mints.Any( x => x.Description.Equals( mintDescription ) ) )
                                    {
                                        mint = unitOfWork.Mints.First( x => x.Description.Equals( mintDescription ) );
                                    }
                                    else
                                    {
                                        mint = new Mint { Description = mintDescription };
                                        unitOfWork.Add( mint );
                                    }
                                    asset.Mint = mint;
                                }
                                break;
                            case "DenominationId":
                                if( map.Value != null )
                                {
                                    var denominationDescription = map.Value.ToString();
                                    Denomination denomination;
                                    if( unitOfWork.Denominations.Any( x => x.Description.Equals( denominationDescription ) ) )
                                    {
                                        denomination = unitOfWork.Denominations.First( x => x.Description.Equals( denominationDescription ) );
                                    }
                                    else
                                    {
                                        denomination = new Denomination { Description = denominationDescription };
                                        unitOfWork.Add( denomination );
                                    }
                                    asset.Denomination = denomination;
                                }
                                break;
                            case "AcquiredOn":
                                if( map.Value != null )
                                {
                                    // The cast relies on the first switch, which puts only
                                    // DateTime values into AcquiredOn and GradedOn maps; the Cost
                                    // and Value cases below rely on decimals the same way.
                                    asset.AcquiredOn = (System.DateTime) map.Value;
                                }
                                break;
                            case "GradedOn":
                                if( map.Value != null )
                                {
                                    asset.GradedOn = (System.DateTime) map.Value;
                                }
                                break;
                            case "Cost":
                                if( map.Value != null )
                                {
                                    asset.Cost = new Money( (decimal) map.Value );
                                }
                                break;
                            case "Value":
                                if( map.Value != null )
                                {
                                    asset.Value = new Money( (decimal) map.Value );
                                }
                                break;
                        }
                    }

                    // Changes are saved once per row, after the asset and any lookup entities it
                    // created have been added.
                    unitOfWork.SaveChanges( true );
                }
            }
        }

        /// <summary>
        /// Pairs the selected source column with the selected target property. Both lists use
        /// single selection, and the button does nothing unless each list has a selection.
        /// </summary>
        private void ultraButtonAdd_Click( object sender, System.EventArgs e )
        {
            if( ultraListViewSource.SelectedItems.Count <= 0 ) return;
            if( ultraListViewTarget.SelectedItems.Count <= 0 ) return;

            // The same Map instance moves from the source item to the results item. The results
            // list is what ultraButtonCreateCollection_Click later collects.
            var map = (Map) ultraListViewSource.SelectedItems[0].Tag;
            map.TargetPropertyName = ultraListViewTarget.SelectedItems[0].Key;

            // The text shows the item values, the header and the target label, not the keys; this
            // text also becomes the results item's key.
            var itemText = string.Format( "{0} becomes {1} in the new collection", ultraListViewSource.SelectedItems[0].Value, ultraListViewTarget.SelectedItems[0].Value );
            ultraListViewResults.Items.Add( itemText, itemText ).Tag = map;

            // Removing both items means each spreadsheet column and each target property can be
            // paired at most once.
            ultraListViewSource.Items.Remove( ultraListViewSource.SelectedItems[0] );
            ultraListViewTarget.Items.Remove( ultraListViewTarget.SelectedItems[0] );

            // Once either list is empty no further pair is possible, so the dialog moves on to
            // step three as if Skip were pressed.
            if( ultraListViewSource.Items.Count <= 0 || ultraListViewTarget.Items.Count <= 0 )
            {
                ultraButtonSkip.PerformClick();
            }
        }

        /// <summary>
        /// Ends step two. It locks all mapping controls, so the pairs in the results list are
        /// final, and enables the Create Collection step.
        /// </summary>
        private void ultraButtonSkip_Click( object sender, System.EventArgs e )
        {
            infoPanelColumns.Enabled = ultraListViewSource.Enabled = ultraListViewTarget.Enabled
                = ultraButtonAdd.Enabled = ultraListViewResults.Enabled = ultraButtonSkip.Enabled = false;
            infoPanelCreate.Enabled = ultraButtonCreateCollection.Enabled = true;
        }

        /// <summary>
        /// Collects the Map of every results item, requires one mapped to Description, asks for
        /// confirmation, and only then imports and closes the dialog with OK.
        /// </summary>
        private void ultraButtonCreateCollection_Click( object sender, System.EventArgs e )
        {
            var mapList             = new List<Map>();
            var hasDescriptionValue = false;

            foreach( var item in ultraListViewResults.Items )
            {
                var map = item.Tag as Map;
                mapList.Add( map );
                // Once a Description mapping has been seen the flag stays true for the remaining
                // items.
                hasDescriptionValue = hasDescriptionValue || map.TargetPropertyName.Equals( "Description" );
            }

            if( !hasDescriptionValue )
            {
                // The message names the required target and quotes the collection list's label
                // text, so the user knows which list holds it.
                OrMessageBox.ShowMessageBoxInfo( this, string.Format( "The value '{0}' from the '{1}' column must be selected for a Collection to be created.", "Description", ultraLabelCollectionColumn.Text ) );
                return;
            }

            var message = string.Format( "Are you sure you want to create this collection from spreadsheet '{0}'?", openFileDialog1.SafeFileName )
                          + Environment.NewLine + Environment.NewLine
                          + "Clicking Yes will create your collection from the coins in the spreadsheet. New Mints, Grades, Contacts, Tags will also be added. This action cannot be undone.";
            // Any answer other than Yes returns with the mappings kept and the create step still
            // enabled.
            if( OrMessageBox.ShowMessageBoxYesNo( this, message ) != DialogResult.Yes ) return;

            CreateCollection( mapList );

            // The result is set only after CreateCollection returns, so the caller sees OK only
            // once the import loop has finished.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Step one. A cancelled dialog or a failed load returns early and leaves the select button
        /// enabled for another try.
        /// </summary>
        private void ultraButtonSelectSpreadsheet_Click( object sender, System.EventArgs e )
        {
            if( openFileDialog1.ShowDialog( this ) != DialogResult.OK ) return;
            if( !LoadWorksheet( openFileDialog1.FileName ) ) return;

            ultraLabelFileInfo.Text = "File " + openFileDialog1.SafeFileName + " will be processed.";
            // LoadSources needs the _worksheet that LoadWorksheet has just set.
            LoadSources();

            // After a successful load the file choice is locked and step two's controls are
            // enabled; step three stays disabled until Skip runs.
            ultraButtonSelectSpreadsheet.Enabled = infoPanelSelectSpreadsheet.Enabled = false;
            infoPanelColumns.Enabled             = ultraLabelSpreadsheetColumn.Enabled = ultraLabelCollectionColumn.Enabled = ultraListViewSource.Enabled = ultraListViewTarget.Enabled
                = ultraButtonAdd.Enabled = ultraListViewResults.Enabled = ultraButtonSkip.Enabled = true;
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// class release the form.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Every step two and step three control starts disabled, so only the
        /// select spreadsheet step can be used until the event handlers enable later steps.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Misc.UltraPanel ultraPanel1;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewDatabaseExcel));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraButtonSkip = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCreateCollection = new Infragistics.Win.Misc.UltraButton();
            this.infoPanelCreate = new OR.Core.Views.OrInfoPanel();
            this.ultraLabelCollectionColumn = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSpreadsheetColumn = new Infragistics.Win.Misc.UltraLabel();
            this.ultraListViewTarget = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraListViewSource = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraButtonAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraListViewResults = new Infragistics.Win.UltraWinListView.UltraListView();
            this.infoPanelColumns = new OR.Core.Views.OrInfoPanel();
            this.ultraLabelFileInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonSelectSpreadsheet = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.infoPanelSelectSpreadsheet = new OR.Core.Views.OrInfoPanel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewResults)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonSkip);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCreateCollection);
            ultraPanel1.ClientArea.Controls.Add(this.infoPanelCreate);
            ultraPanel1.ClientArea.Controls.Add(this.ultraLabelCollectionColumn);
            ultraPanel1.ClientArea.Controls.Add(this.ultraLabelSpreadsheetColumn);
            ultraPanel1.ClientArea.Controls.Add(this.ultraListViewTarget);
            ultraPanel1.ClientArea.Controls.Add(this.ultraListViewSource);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonAdd);
            ultraPanel1.ClientArea.Controls.Add(this.ultraListViewResults);
            ultraPanel1.ClientArea.Controls.Add(this.infoPanelColumns);
            ultraPanel1.ClientArea.Controls.Add(this.ultraLabelFileInfo);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonSelectSpreadsheet);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCancel);
            ultraPanel1.ClientArea.Controls.Add(this.infoPanelSelectSpreadsheet);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(754, 561);
            ultraPanel1.TabIndex = 0;
            ultraPanel1.TabStop = false;
            // 
            // ultraButtonSkip
            // 
            this.ultraButtonSkip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.ultraButtonSkip.Enabled = false;
            this.ultraButtonSkip.ImageSize = new System.Drawing.Size(24, 24);
            this.ultraButtonSkip.Location = new System.Drawing.Point(125, 355);
            this.ultraButtonSkip.Name = "ultraButtonSkip";
            this.ultraButtonSkip.Size = new System.Drawing.Size(142, 30);
            this.ultraButtonSkip.TabIndex = 10;
            this.ultraButtonSkip.TabStop = false;
            this.ultraButtonSkip.Text = "Skip the rest";
            // 
            // ultraButtonCreateCollection
            // 
            this.ultraButtonCreateCollection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.ultraButtonCreateCollection.Enabled = false;
            this.ultraButtonCreateCollection.ImageSize = new System.Drawing.Size(24, 24);
            this.ultraButtonCreateCollection.Location = new System.Drawing.Point(48, 478);
            this.ultraButtonCreateCollection.Name = "ultraButtonCreateCollection";
            this.ultraButtonCreateCollection.Size = new System.Drawing.Size(186, 30);
            this.ultraButtonCreateCollection.TabIndex = 12;
            this.ultraButtonCreateCollection.Text = "Create Collection";
            // 
            // infoPanelCreate
            // 
            this.infoPanelCreate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoPanelCreate.BackColor = System.Drawing.Color.Transparent;
            this.infoPanelCreate.Enabled = false;
            this.infoPanelCreate.HelpText = "Step 3. Press the Create Collection button to create this collection from this sp" +
    "readsheet.";
            this.infoPanelCreate.Location = new System.Drawing.Point(12, 417);
            this.infoPanelCreate.MinimumSize = new System.Drawing.Size(36, 36);
            this.infoPanelCreate.Name = "infoPanelCreate";
            this.infoPanelCreate.Size = new System.Drawing.Size(730, 55);
            this.infoPanelCreate.TabIndex = 11;
            this.infoPanelCreate.TabStop = false;
            // 
            // ultraLabelCollectionColumn
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelCollectionColumn.Appearance = appearance1;
            this.ultraLabelCollectionColumn.Enabled = false;
            this.ultraLabelCollectionColumn.Location = new System.Drawing.Point(199, 197);
            this.ultraLabelCollectionColumn.Name = "ultraLabelCollectionColumn";
            this.ultraLabelCollectionColumn.Size = new System.Drawing.Size(145, 27);
            this.ultraLabelCollectionColumn.TabIndex = 5;
            this.ultraLabelCollectionColumn.Text = "Collection";
            // 
            // ultraLabelSpreadsheetColumn
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabelSpreadsheetColumn.Appearance = appearance2;
            this.ultraLabelSpreadsheetColumn.Enabled = false;
            this.ultraLabelSpreadsheetColumn.Location = new System.Drawing.Point(48, 197);
            this.ultraLabelSpreadsheetColumn.Name = "ultraLabelSpreadsheetColumn";
            this.ultraLabelSpreadsheetColumn.Size = new System.Drawing.Size(145, 27);
            this.ultraLabelSpreadsheetColumn.TabIndex = 4;
            this.ultraLabelSpreadsheetColumn.Text = "Spreadsheet";
            // 
            // ultraListViewTarget
            // 
            this.ultraListViewTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraListViewTarget.Enabled = false;
            this.ultraListViewTarget.ItemSettings.HideSelection = false;
            this.ultraListViewTarget.ItemSettings.HotTracking = true;
            this.ultraListViewTarget.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ultraListViewTarget.Location = new System.Drawing.Point(199, 230);
            this.ultraListViewTarget.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
            this.ultraListViewTarget.Name = "ultraListViewTarget";
            this.ultraListViewTarget.Size = new System.Drawing.Size(145, 119);
            this.ultraListViewTarget.TabIndex = 7;
            this.ultraListViewTarget.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListViewTarget.ViewSettingsList.ColumnWidth = 999;
            this.ultraListViewTarget.ViewSettingsList.MultiColumn = false;
            // 
            // ultraListViewSource
            // 
            this.ultraListViewSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraListViewSource.Enabled = false;
            this.ultraListViewSource.ItemSettings.HideSelection = false;
            this.ultraListViewSource.ItemSettings.HotTracking = true;
            this.ultraListViewSource.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ultraListViewSource.Location = new System.Drawing.Point(48, 230);
            this.ultraListViewSource.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
            this.ultraListViewSource.Name = "ultraListViewSource";
            this.ultraListViewSource.ShowGroups = false;
            this.ultraListViewSource.Size = new System.Drawing.Size(145, 119);
            this.ultraListViewSource.TabIndex = 6;
            this.ultraListViewSource.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListViewSource.ViewSettingsList.ColumnWidth = 999;
            this.ultraListViewSource.ViewSettingsList.MultiColumn = false;
            // 
            // ultraButtonAdd
            // 
            this.ultraButtonAdd.Enabled = false;
            this.ultraButtonAdd.Location = new System.Drawing.Point(350, 283);
            this.ultraButtonAdd.Name = "ultraButtonAdd";
            this.ultraButtonAdd.Size = new System.Drawing.Size(30, 30);
            this.ultraButtonAdd.TabIndex = 8;
            // 
            // ultraListViewResults
            // 
            this.ultraListViewResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraListViewResults.Enabled = false;
            this.ultraListViewResults.ItemSettings.HideSelection = false;
            this.ultraListViewResults.ItemSettings.HotTracking = true;
            this.ultraListViewResults.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ultraListViewResults.Location = new System.Drawing.Point(386, 230);
            this.ultraListViewResults.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
            this.ultraListViewResults.Name = "ultraListViewResults";
            this.ultraListViewResults.Size = new System.Drawing.Size(356, 119);
            this.ultraListViewResults.TabIndex = 9;
            this.ultraListViewResults.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListViewResults.ViewSettingsList.ColumnWidth = 999;
            this.ultraListViewResults.ViewSettingsList.MultiColumn = false;
            // 
            // infoPanelColumns
            // 
            this.infoPanelColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoPanelColumns.BackColor = System.Drawing.Color.Transparent;
            this.infoPanelColumns.Enabled = false;
            this.infoPanelColumns.HelpText = resources.GetString("infoPanelColumns.HelpText");
            this.infoPanelColumns.Location = new System.Drawing.Point(12, 128);
            this.infoPanelColumns.MinimumSize = new System.Drawing.Size(36, 36);
            this.infoPanelColumns.Name = "infoPanelColumns";
            this.infoPanelColumns.Size = new System.Drawing.Size(730, 63);
            this.infoPanelColumns.TabIndex = 3;
            this.infoPanelColumns.TabStop = false;
            // 
            // ultraLabelFileInfo
            // 
            this.ultraLabelFileInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabelFileInfo.Appearance = appearance3;
            this.ultraLabelFileInfo.Location = new System.Drawing.Point(240, 68);
            this.ultraLabelFileInfo.Name = "ultraLabelFileInfo";
            this.ultraLabelFileInfo.Size = new System.Drawing.Size(502, 32);
            this.ultraLabelFileInfo.TabIndex = 2;
            // 
            // ultraButtonSelectSpreadsheet
            // 
            this.ultraButtonSelectSpreadsheet.Location = new System.Drawing.Point(48, 68);
            this.ultraButtonSelectSpreadsheet.Name = "ultraButtonSelectSpreadsheet";
            this.ultraButtonSelectSpreadsheet.Size = new System.Drawing.Size(186, 30);
            this.ultraButtonSelectSpreadsheet.TabIndex = 1;
            this.ultraButtonSelectSpreadsheet.Text = "Select Spreadsheet...";
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.ImageSize = new System.Drawing.Size(24, 24);
            this.ultraButtonCancel.Location = new System.Drawing.Point(646, 519);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonCancel.TabIndex = 13;
            this.ultraButtonCancel.Text = "&Cancel";
            // 
            // infoPanelSelectSpreadsheet
            // 
            this.infoPanelSelectSpreadsheet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoPanelSelectSpreadsheet.BackColor = System.Drawing.Color.Transparent;
            this.infoPanelSelectSpreadsheet.HelpText = resources.GetString("infoPanelSelectSpreadsheet.HelpText");
            this.infoPanelSelectSpreadsheet.Location = new System.Drawing.Point(12, 12);
            this.infoPanelSelectSpreadsheet.MinimumSize = new System.Drawing.Size(36, 36);
            this.infoPanelSelectSpreadsheet.Name = "infoPanelSelectSpreadsheet";
            this.infoPanelSelectSpreadsheet.Size = new System.Drawing.Size(730, 50);
            this.infoPanelSelectSpreadsheet.TabIndex = 0;
            this.infoPanelSelectSpreadsheet.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.xlsx";
            this.openFileDialog1.Filter = "Excel Files|*.xlsx";
            this.openFileDialog1.InitialDirectory = "\\";
            this.openFileDialog1.Title = "Select Spreadsheet";
            // 
            // NewDatabaseExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(754, 561);
            this.Controls.Add(ultraPanel1);
            this.Name = "NewDatabaseExcel";
            this.ShowInTaskbar = false;
            this.Text = "Create New Database";
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewResults)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        /// <summary>
        /// Controls created in InitializeComponent. Images and click handlers are added in OnLoad,
        /// and their Enabled states are switched by the step handlers.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFileInfo;
        private Infragistics.Win.Misc.UltraButton ultraButtonSelectSpreadsheet;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewSource;
        private OR.Core.Views.OrInfoPanel infoPanelSelectSpreadsheet;
        private OR.Core.Views.OrInfoPanel infoPanelColumns;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewTarget;
        private Infragistics.Win.Misc.UltraButton ultraButtonAdd;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewResults;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCollectionColumn;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSpreadsheetColumn;
        private Infragistics.Win.Misc.UltraButton ultraButtonCreateCollection;
        private OR.Core.Views.OrInfoPanel infoPanelCreate;
        private Infragistics.Win.Misc.UltraButton ultraButtonSkip;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
