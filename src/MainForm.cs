using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml;

namespace MBII_ItemEditor
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Class Description
        /// <summary>
        /// MBII_ItemEditor - A program for browsing / editing items in the game Mount & Blade 2: Bannerlord.
        /// MainForm - The main form containg the controls for browsing / editing items in the game.
        /// </summary>
        #endregion

        #region Constructor

        public MainForm()
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();

            // This font is set after InitializeComponent, so it replaces the designer font for
            // controls that inherit it. lblName keeps its own bold font.
            this.Font = new Font("Verdana", 8.5f);

            // Initial settings from last exit of program.
            InitilizeValues();

            // Set up sort column handeler
            ColumnSorter = new ListViewColumnSorter();
            // The sorter is attached to the list at the first column header click, so the file
            // order is kept until then.
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Initilize settings to retain from last run of this program.
        /// </summary>

        public void InitilizeValues()
        {
            // Set item file col
            txtLocation.Text = MBII_ItemEditor.Properties.Settings.Default.LocationPath;

            // Set the filters to null values
            cmbFilterCulture.Text = "none";
            // Setting the culture text selects that entry, and the selection change runs RefreshData.
            // Before a file is loaded the document has no Item elements, so the list comes out
            // empty.
            cmbFilterType.Text = "none";

            #region Populate the list to start with

            // The saved path may be empty or not point at a file, for example on a first run. In
            // that case nothing is loaded and the list stays empty.
            if (File.Exists( txtLocation.Text ))
            {
                // Load the data file in. A file that fails to parse leaves the document empty, as a
                // missing file does, so closing does not write over it.
                try
                {
                    this.RawData.Load( txtLocation.Text );
                }
                catch (XmlException)
                {
                    this.RawData = new XmlDocument();
                }

                // Refresh the data listing
                RefreshData();

                // Adjust the column size
                foreach (ColumnHeader ch in ItemListView.Columns)
                    ch.Width = -2;                   
            }
            #endregion
        }

	    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On every close with a file loaded, the in-memory document is written over the file at
            // this path, whether or not anything was edited. Then the path is stored for the next run.
            if (txtLocation.Text != string.Empty)
            {
                // Save any modified data before closing. An empty document, with no file loaded, is
                // not written.
                if (RawData.DocumentElement != null)
                    RawData.Save(txtLocation.Text);

                // Save the location of the item file upon exiting program.
                MBII_ItemEditor.Properties.Settings.Default.LocationPath = txtLocation.Text;
                MBII_ItemEditor.Properties.Settings.Default.Save();
            }
        }

        private void btLocator_Click(object sender, EventArgs e)
        {
            // This location is where the file is on our computer to read
            OpenFileDialog ofd = new OpenFileDialog();
            // Only files ending in .xml are offered, and FilterIndex 1 selects that single filter.
            ofd.Filter = "XML Files (*.xml)|*.xml";
            ofd.FilterIndex = 1;

            DialogResult dr = ofd.ShowDialog();

            if ( dr == DialogResult.OK)
            {
                // Load the selected data file into a new document. A file that fails to parse is
                // reported, and the open document and its path stay as they were.
                XmlDocument LoadedData = new XmlDocument();
                try
                {
                    LoadedData.Load( ofd.FileName );
                }
                catch (XmlException ex)
                {
                    MessageBox.Show( ex.Message, btLocator.Text );
                    return;
                }

                // The new path goes into the text box with the loaded document because later saves
                // read the path from there.
                txtLocation.Text = ofd.FileName;
                RawData = LoadedData;

                // Refresh the data listing
                RefreshData();

                // Adjust the column size
                foreach (ColumnHeader ch in ItemListView.Columns)
                    ch.Width = -2;
            }
        }

        /// <summary>
        /// Clicking the same column again flips its direction, and a new column starts ascending.
        /// The comparison is on text, so for example "10" sorts before "9".
        /// </summary>
        private void ItemListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determines what type of sorting for clicked column
            if (e.Column == ColumnSorter.SortColumn)
            {
                if (ColumnSorter.Order == SortOrder.Ascending)
                {
                    ColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    ColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                ColumnSorter.SortColumn = e.Column;
                ColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.ItemListView.ListViewItemSorter = ColumnSorter;
            this.ItemListView.Sort();
        }

        private void ItemListView_DoubleClick(object sender, EventArgs e)
        {
            // Column 3 holds the id, following the row layout Type, Culture, Name, ID built in
            // RefreshData. The lookup below matches on this text.
            string SelectedItemID = ItemListView.SelectedItems[0].SubItems[3].Text;
            tabControl.SelectedTab = tabEdit;

            // Hide all the edit controls
            #region Hide Edit Controls
            txt_00.Visible = false;
            // Every box goes back to read-only because Save writes only boxes that are not
            // read-only. Without this reset, a box left editable by the previous item would write
            // into the new one.
            txt_00.ReadOnly = true;

            lbl_00.Visible = false;

            txt_01.Visible = false;
            txt_01.ReadOnly = true;

            lbl_01.Visible = false;

            txt_02.Visible = false;
            txt_02.ReadOnly = true;

            lbl_02.Visible = false;

            txt_03.Visible = false;
            txt_03.ReadOnly = true;

            lbl_03.Visible = false;

            txt_04.Visible = false;
            txt_04.ReadOnly = true;

            lbl_04.Visible = false;

            txt_05.Visible = false;
            txt_05.ReadOnly = true;

            lbl_05.Visible = false;

            txt_06.Visible = false;
            txt_06.ReadOnly = true;

            lbl_06.Visible = false;

            txt_07.Visible = false;
            txt_07.ReadOnly = true;

            lbl_07.Visible = false;

            txt_08.Visible = false;
            txt_08.ReadOnly = true;

            lbl_08.Visible = false;

            txt_09.Visible = false;
            txt_09.ReadOnly = true;

            lbl_09.Visible = false;

            txt_10.Visible = false;
            txt_10.ReadOnly = true;

            lbl_10.Visible = false;

            txt_11.Visible = false;
            txt_11.ReadOnly = true;

            lbl_11.Visible = false;

            txt_12.Visible = false;
            txt_12.ReadOnly = true;

            lbl_12.Visible = false;

            txt_13.Visible = false;
            txt_13.ReadOnly = true;

            lbl_13.Visible = false;

            txt_14.Visible = false;
            txt_14.ReadOnly = true;

            lbl_14.Visible = false;

            txtCategory.Visible = false;
            txtCategory.ReadOnly = true;

            lblCategory.Visible = false;

            txtDifficulty.Visible = false;
            txtDifficulty.ReadOnly = true;

            lblDifficulty.Visible = false;
            #endregion


            // Find the appropriate item node in the list
            for ( int i = 0; i < ItemCount; i++) 
            {
                // Get the item the user wants to see in detail
                if (ItemsList[i].Attributes["id"].InnerText == SelectedItemID)
                {
                    SelectedNode = ItemsList[i];
                    // Pushing the index past ItemCount ends the loop at the first match, so when
                    // several items share an id, the earliest one in the document is the one
                    // edited.
                    i = ItemCount + 1;
                }
            }

            // Set the edit page for this node
            #region Edit Page
            int CharLocation;
            // IndexOf returns -1 when there is no '}', so CharLocation becomes 0 and the whole
            // name is shown. For example, "{=abc}Spear" has '}' at 5, starts at 6, and gives
            // "Spear".
            CharLocation = SelectedNode.Attributes["name"].InnerText.IndexOf('}') + 1;
            lblName.Text = SelectedNode.Attributes["name"].InnerText.Substring(CharLocation);
            txtWeight.Text = SelectedNode.Attributes["weight"].InnerText;



            #region Edit Child Nodes

            // Category is shown read-only. It is unlocked only by the edit-all button.
            if (SelectedNode.Attributes["item_category"] != null)
            {
                txtCategory.Text = SelectedNode.Attributes["item_category"].InnerText;
                txtCategory.Visible = true;
                lblCategory.Visible = true;
            }

            if (SelectedNode.Attributes["difficulty"] != null)
            {
                txtDifficulty.Text = SelectedNode.Attributes["difficulty"].InnerText;
                txtDifficulty.Visible = true;
                txtDifficulty.ReadOnly = false;
                lblDifficulty.Visible = true;
            }

            #endregion

            // Setting up the editable values for the selected item node.
            #region Editable Nodes

            #region 14 Editable Nodes
            int SelectedCount = 0;
            float num = 0f;
            // The button label returns to its first text for each newly opened item, since its
            // "Here you go!" text applies only to the item it was pressed on.
            bt_Edit.Text = "Let me edit them all!";

            // Only the first child of the item's first child is read. Its attributes, in document
            // order, fill boxes 00 to 14. Save writes back by the same index, so that order must
            // not change between opening and saving. An item with no child element shows no boxes.
            if (SelectedNode.FirstChild != null && SelectedNode.FirstChild.FirstChild != null)
                SelectedCount = SelectedNode.FirstChild.FirstChild.Attributes.Count;

            for (int i = 0; i < SelectedCount; i++) 
            {
                switch(i) 
                {
                    case 0:
                        {
                            lbl_00.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_00.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_00.Visible = true;
                            lbl_00.Visible = true;

                            // A numeric value becomes editable here unless it contains a comma.
                            // Under cultures that accept a comma as a group separator, a list such
                            // as "1,2" still parses as a float, and the comma check keeps it
                            // read-only.
                            if (float.TryParse(txt_00.Text, out num) && !txt_00.Text.Contains(","))
                                txt_00.ReadOnly = false;

                            break;
                        }
                    case 1:
                        {
                            lbl_01.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_01.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_01.Visible = true;
                            lbl_01.Visible = true;

                            if (float.TryParse(txt_01.Text, out num) && !txt_01.Text.Contains(","))
                                txt_01.ReadOnly = false;

                            break;
                        }
                    case 2:
                        {
                            lbl_02.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_02.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_02.Visible = true;
                            lbl_02.Visible = true;

                            if (float.TryParse(txt_02.Text, out num) && !txt_02.Text.Contains(","))
                                txt_02.ReadOnly = false;

                            break;
                        }
                    case 3:
                        {
                            lbl_03.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_03.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_03.Visible = true;
                            lbl_03.Visible = true;

                            if (float.TryParse(txt_03.Text, out num) && !txt_03.Text.Contains(","))
                                txt_03.ReadOnly = false;

                            break;
                        }
                    case 4:
                        {
                            lbl_04.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_04.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_04.Visible = true;
                            lbl_04.Visible = true;

                            if (float.TryParse(txt_04.Text, out num) && !txt_04.Text.Contains(","))
                                txt_04.ReadOnly = false;

                            break;
                        }
                    case 5:
                        {
                            lbl_05.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_05.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_05.Visible = true;
                            lbl_05.Visible = true;

                            if (float.TryParse(txt_05.Text, out num) && !txt_05.Text.Contains(","))
                                txt_05.ReadOnly = false;

                            break;
                        }
                    case 6:
                        {
                            lbl_06.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_06.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_06.Visible = true;
                            lbl_06.Visible = true;

                            if (float.TryParse(txt_06.Text, out num) && !txt_06.Text.Contains(","))
                                txt_06.ReadOnly = false;
                            
                            break;
                        }
                    case 7:
                        {
                            lbl_07.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_07.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_07.Visible = true;
                            lbl_07.Visible = true;

                            if (float.TryParse(txt_07.Text, out num) && !txt_07.Text.Contains(","))
                                txt_07.ReadOnly = false;

                            break;
                        }
                    case 8:
                        {
                            lbl_08.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_08.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_08.Visible = true;
                            lbl_08.Visible = true;

                            if (float.TryParse(txt_08.Text, out num) && !txt_08.Text.Contains(","))
                                txt_08.ReadOnly = false;

                            break;
                        }
                    case 9:
                        {
                            lbl_09.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_09.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_09.Visible = true;
                            lbl_09.Visible = true;

                            if (float.TryParse(txt_09.Text, out num) && !txt_09.Text.Contains(","))
                                txt_09.ReadOnly = false;

                            break;
                        }
                    case 10:
                        {
                            lbl_10.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_10.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_10.Visible = true;
                            lbl_10.Visible = true;

                            if (float.TryParse(txt_10.Text, out num) && !txt_10.Text.Contains(","))
                                txt_10.ReadOnly = false;

                            break;
                        }
                    case 11:
                        {
                            lbl_11.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_11.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_11.Visible = true;
                            lbl_11.Visible = true;

                            if (float.TryParse(txt_11.Text, out num) && !txt_11.Text.Contains(","))
                                txt_11.ReadOnly = false;

                            break;
                        }
                    case 12:
                        {
                            lbl_12.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_12.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_12.Visible = true;
                            lbl_12.Visible = true;

                            if (float.TryParse(txt_12.Text, out num) && !txt_12.Text.Contains(","))
                                txt_12.ReadOnly = false;

                            break;
                        }
                    case 13:
                        {
                            lbl_13.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_13.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_13.Visible = true;
                            lbl_13.Visible = true;

                            if (float.TryParse(txt_13.Text, out num) && !txt_13.Text.Contains(","))
                                txt_13.ReadOnly = false;
                            
                            break;
                        }
                    case 14:
                        {
                            lbl_14.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].Name;
                            txt_14.Text = SelectedNode.FirstChild.FirstChild.Attributes[i].InnerText;

                            // Make visible
                            txt_14.Visible = true;
                            lbl_14.Visible = true;

                            if (float.TryParse(txt_14.Text, out num) && !txt_14.Text.Contains(","))
                                txt_14.ReadOnly = false;

                            break;
                        }
                    default:
                        // Attributes past index 14 have no box, so they are neither shown nor
                        // saved.
                        continue;
                }
            }
            #endregion
            
            #endregion

            #endregion
        }

        private void cmbFilterType_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void cmbFilterCulture_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

	    private void btSave_Click(object sender, EventArgs e)
        {
            // This returns when nothing has been opened from the list yet.
            if (SelectedNode == null)
                return;

            #region Grab Changes to Weight and Edit Attributes From Text Boxes.

            // Weight is always written. The other fields below are written only when their box is
            // editable.
            SelectedNode.Attributes["weight"].InnerText = txtWeight.Text;

            // Only save editable settings
            if (!txt_00.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[0].InnerText = txt_00.Text;

            if (!txt_01.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[1].InnerText = txt_01.Text;

            if (!txt_02.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[2].InnerText = txt_02.Text;

            if (!txt_03.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[3].InnerText = txt_03.Text;

            if (!txt_04.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[4].InnerText = txt_04.Text;

            if (!txt_05.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[5].InnerText = txt_05.Text;

            if (!txt_06.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[6].InnerText = txt_06.Text;

            if (!txt_07.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[7].InnerText = txt_07.Text;

            if (!txt_08.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[8].InnerText = txt_08.Text;

            if (!txt_09.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[9].InnerText = txt_09.Text;

            if (!txt_10.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[10].InnerText = txt_10.Text;

            if (!txt_11.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[11].InnerText = txt_11.Text;

            if (!txt_12.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[12].InnerText = txt_12.Text;

            if (!txt_13.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[13].InnerText = txt_13.Text;

            if (!txt_14.ReadOnly)
                SelectedNode.FirstChild.FirstChild.Attributes[14].InnerText = txt_14.Text;

            // The difficulty box is made editable only when the attribute exists, so this write
            // only happens for items that carry one.
            if (!txtDifficulty.ReadOnly)
                SelectedNode.Attributes["difficulty"].InnerText = txtDifficulty.Text;

            // The category box becomes editable only through the edit-all button and only when the
            // attribute was present.
            if (!txtCategory.ReadOnly)
                SelectedNode.Attributes["item_category"].InnerText = txtCategory.Text;
            #endregion

            // Save the changes to the file.
            RawData.Save(txtLocation.Text);
        }

        private void bt_Edit_Click(object sender, EventArgs e)
        {
            #region Remove ReadOnly Designations For Textboxes.

            // Every visible stat box is unlocked, including text the numeric check had kept
            // read-only. Whatever is typed there is written back as-is on Save. Difficulty is not
            // listed because it is already editable whenever it is shown.
            if (txt_00.Visible) { txt_00.ReadOnly = false; }

            if (txt_01.Visible) { txt_01.ReadOnly = false; }

            if (txt_02.Visible) { txt_02.ReadOnly = false; }

            if (txt_03.Visible) { txt_03.ReadOnly = false; }

            if (txt_04.Visible) { txt_04.ReadOnly = false; }
            
            if (txt_05.Visible) { txt_05.ReadOnly = false; }

            if (txt_06.Visible) { txt_06.ReadOnly = false; }
            
            if (txt_07.Visible) { txt_07.ReadOnly = false; }
            
            if (txt_08.Visible) { txt_08.ReadOnly = false; }

            if (txt_09.Visible) { txt_09.ReadOnly = false; }

            if (txt_10.Visible) { txt_10.ReadOnly = false; }

            if (txt_11.Visible) { txt_11.ReadOnly = false; }

            if (txt_12.Visible) { txt_12.ReadOnly = false; }

            if (txt_13.Visible) { txt_13.ReadOnly = false; }

            if (txt_14.Visible) { txt_14.ReadOnly = false; }

            if (txtCategory.Visible) { txtCategory.ReadOnly = false; }
            #endregion

            bt_Edit.Text = "Here you go!";
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        #endregion

        /// Private functions for this form.
        #region Data refresh function
        /// <summary>
        /// Refresh Data collections
        /// </summary>
        private bool RefreshData()
        {
            // ItemsList and ItemCount are rebuilt from the whole document on every refresh, not
            // only from the filtered rows. The double-click lookup searches them by id.
            // The sorter is taken off while the rows are added, and sorts them once when it is put
            // back.
            var Sorter = ItemListView.ListViewItemSorter;
            ItemListView.ListViewItemSorter = null;
            ItemListView.BeginUpdate();
            ItemListView.Items.Clear();

            bool IsFiltered = false;

            // Find the item strings and indicies
            int CharLocation;

            // Currently set Filter
            string FilterType = cmbFilterType.Text;
            string FilterCulture = cmbFilterCulture.Text;
            // Both sides are lowercased, so the name search ignores case. An empty box adds every
            // row that passes the culture filter.
            string FilterName = txtName.Text.ToLower();

            // Pull the item nodes by tag
            ItemsList = RawData.GetElementsByTagName("Item");

            // Count the item nodes
            ItemCount = ItemsList.Count;

            // Iterate through the item nodes and obtain relevant items
            for (int i = 0; i < ItemCount; i++) 
            {
                IsFiltered = false;

                // Create tempory variables
                string[] row = new string[4]; // Type, Culture, Name, ID.

                #region Get Item Attrbiutes
                // XML attribute names are case-sensitive, so "Type" must match the file's spelling
                // exactly, unlike the lowercase names used elsewhere.
                row[0] = ItemsList[i].Attributes["Type"].InnerText;

                // Check to see if culture attribute is set or not
                if (ItemsList[i].Attributes["culture"] != null)
                {
                    // The text after the first '.' is kept. For example, "Culture.empire" has '.'
                    // at 7, starts at 8, and gives "empire". With no '.' the whole value is kept.
                    // The result must equal a culture filter entry exactly for that filter to
                    // match.
                    CharLocation = ItemsList[i].Attributes["culture"].InnerText.IndexOf('.') + 1;
                    row[1] = ItemsList[i].Attributes["culture"].InnerText.Substring(CharLocation);
                }
                else
                {
                    // This text matches the "Empty (NA)" filter entry, so items with no culture
                    // attribute can still be picked out by that filter.
                    row[1] = "Empty (NA)";
                }

                // Item names formated as "{!}item_name_here"
   	            // Split the string at the "}" and display the item_name portion of the string
   	            CharLocation = ItemsList[i].Attributes["name"].InnerText.IndexOf('}') + 1;
   	            row[2] = ItemsList[i].Attributes["name"].InnerText.Substring(CharLocation);
                row[3] = ItemsList[i].Attributes["id"].InnerText;
                #endregion
                #region Item Display and Filter Selection

                // Create item list to add
                var ItemListItem = new ListViewItem(row);

   	            // "none" shows every culture. Any other value must equal row[1] exactly, including
   	            // case.
   	            if (FilterCulture == "none")
                {
                    if (FilterName == string.Empty)
                    {
                        ItemListView.Items.Add(ItemListItem);
                    }
                    else
                    {
                        if (row[2].ToLower().Contains(FilterName))
                        {
                            ItemListView.Items.Add(ItemListItem);
                        }    
                    }
                }
                else if (FilterCulture == row[1])
                {
                    if (FilterName == string.Empty)
                    {
                        ItemListView.Items.Add(ItemListItem);
                    }
                    else
                    {
                        if (row[2].ToLower().Contains(FilterName))
                        {
                            ItemListView.Items.Add(ItemListItem);
                        }
                    }
                }

                #endregion
            }

            ItemListView.EndUpdate();
            ItemListView.ListViewItemSorter = Sorter;

            return IsFiltered;
        }
        #endregion
    }
}
