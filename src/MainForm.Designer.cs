using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.IO;

namespace MBII_ItemEditor
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Designer generated code

        /// <summary>
        /// Designer generated code
        /// </summary>
        #region Class Description
        /// <summary>
        /// MBII_ItemEditor - A program for browsing / editing items in the game Mount & Blade 2: Bannerlord.
        /// MainForm - The main form containg the controls for browsing / editing items in the game.
        /// </summary>
        #endregion

        public class ListViewColumnSorter : System.Collections.IComparer
        {
            /// <summary>
            /// Specifies the column to be sorted
            /// Column to be sorted
            /// </summary>
            private int ColumnToSort;

            /// <summary>
            /// How to sort ascending or descending
            /// </summary>
            private SortOrder OrderOfSort;

            /// <summary>
            /// Case insensitive comparer object
            /// </summary>
            private System.Collections.CaseInsensitiveComparer ObjectCompare;

            /// <summary>
            /// Class constructor. Initializes various elements
            /// </summary>
            public ListViewColumnSorter()
            {
                ColumnToSort = 0;
                OrderOfSort = SortOrder.None;
                ObjectCompare = new System.Collections.CaseInsensitiveComparer();
            }

            /// <summary>
            /// This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
            /// </summary>
            /// <param name="x">first object to be compared</param>
            /// <param name="y">second object to be compared</param>
            /// <returns>The result of the comparison. "0" if equal, negative if "x" is least, positive if "x" is greatest</returns>
            public int Compare(object x, object y)
            {
                int compareResult;
                ListViewItem listviewX, listviewY;

                // Cast the objects to be compared to ListViewItem objects
                listviewX = (ListViewItem)x;
                listviewY = (ListViewItem)y;

                // Compare the two items
                compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);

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
                    // Return "0" to indicate that they are equal
                    return 0;
                }
            }

            /// <summary>
            /// accesible variable for sort column.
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
            /// accesible variable for order of sort (ascending or descending)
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

        ListViewColumnSorter ColumnSorter;

        public XmlDocument RawData = new XmlDocument();
        public XmlNodeList ItemsList;
        public XmlNode SelectedNode;
        public int ItemCount;
        public int Counter;

        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Button btLocator;
        private System.Windows.Forms.ComboBox cmbFilterType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbFilterCulture;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabList;
        private System.Windows.Forms.TabPage tabEdit;
        private System.Windows.Forms.ListView ItemListView;
        private System.Windows.Forms.ColumnHeader ItemType;
        private System.Windows.Forms.ColumnHeader ItemCulture;
        private System.Windows.Forms.ColumnHeader ItemName;
        private System.Windows.Forms.ColumnHeader ItemID;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Label lbl_00;
        private System.Windows.Forms.TextBox txt_00;
        private System.Windows.Forms.Label lbl_01;
        private System.Windows.Forms.TextBox txt_01;
        private System.Windows.Forms.Label lbl_02;
        private System.Windows.Forms.TextBox txt_02;
        private System.Windows.Forms.Label lbl_04;
        private System.Windows.Forms.TextBox txt_04;
        private System.Windows.Forms.Label lbl_03;
        private System.Windows.Forms.TextBox txt_03;
        private System.Windows.Forms.Label lbl_09;
        private System.Windows.Forms.TextBox txt_09;
        private System.Windows.Forms.Label lbl_08;
        private System.Windows.Forms.TextBox txt_08;
        private System.Windows.Forms.Label lbl_07;
        private System.Windows.Forms.TextBox txt_07;
        private System.Windows.Forms.Label lbl_06;
        private System.Windows.Forms.TextBox txt_06;
        private System.Windows.Forms.Label lbl_05;
        private System.Windows.Forms.TextBox txt_05;
        private System.Windows.Forms.Label lbl_14;
        private System.Windows.Forms.TextBox txt_14;
        private System.Windows.Forms.Label lbl_13;
        private System.Windows.Forms.TextBox txt_13;
        private System.Windows.Forms.Label lbl_12;
        private System.Windows.Forms.TextBox txt_12;
        private System.Windows.Forms.Label lbl_11;
        private System.Windows.Forms.TextBox txt_11;
        private System.Windows.Forms.Label lbl_10;
        private System.Windows.Forms.TextBox txt_10;
        private System.Windows.Forms.Button bt_Edit;
        private System.Windows.Forms.Label lblDifficulty;
        private System.Windows.Forms.TextBox txtDifficulty;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.TextBox txtCategory;





        #endregion

        private System.Windows.Forms.TextBox txtName;
        /// <summary>
        /// The container for various objects used by this form
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support 
        /// Do not modify the contents of this method with the
        /// code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.btLocator = new System.Windows.Forms.Button();
            this.cmbFilterType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbFilterCulture = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabList = new System.Windows.Forms.TabPage();
            this.txtName = new System.Windows.Forms.TextBox();
            this.ItemListView = new System.Windows.Forms.ListView();
            this.ItemType = new System.Windows.Forms.ColumnHeader();
            this.ItemCulture = new System.Windows.Forms.ColumnHeader();
            this.ItemName = new System.Windows.Forms.ColumnHeader();
            this.ItemID = new System.Windows.Forms.ColumnHeader();
            this.tabEdit = new System.Windows.Forms.TabPage();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.txtDifficulty = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.txtCategory = new System.Windows.Forms.TextBox();
            this.bt_Edit = new System.Windows.Forms.Button();
            this.lbl_14 = new System.Windows.Forms.Label();
            this.txt_14 = new System.Windows.Forms.TextBox();
            this.lbl_13 = new System.Windows.Forms.Label();
            this.txt_13 = new System.Windows.Forms.TextBox();
            this.lbl_12 = new System.Windows.Forms.Label();
            this.txt_12 = new System.Windows.Forms.TextBox();
            this.lbl_11 = new System.Windows.Forms.Label();
            this.txt_11 = new System.Windows.Forms.TextBox();
            this.lbl_10 = new System.Windows.Forms.Label();
            this.txt_10 = new System.Windows.Forms.TextBox();
            this.lbl_09 = new System.Windows.Forms.Label();
            this.txt_09 = new System.Windows.Forms.TextBox();
            this.lbl_08 = new System.Windows.Forms.Label();
            this.txt_08 = new System.Windows.Forms.TextBox();
            this.lbl_07 = new System.Windows.Forms.Label();
            this.txt_07 = new System.Windows.Forms.TextBox();
            this.lbl_06 = new System.Windows.Forms.Label();
            this.txt_06 = new System.Windows.Forms.TextBox();
            this.lbl_05 = new System.Windows.Forms.Label();
            this.txt_05 = new System.Windows.Forms.TextBox();
            this.lbl_04 = new System.Windows.Forms.Label();
            this.txt_04 = new System.Windows.Forms.TextBox();
            this.lbl_03 = new System.Windows.Forms.Label();
            this.txt_03 = new System.Windows.Forms.TextBox();
            this.btSave = new System.Windows.Forms.Button();
            this.lbl_02 = new System.Windows.Forms.Label();
            this.txt_02 = new System.Windows.Forms.TextBox();
            this.lbl_01 = new System.Windows.Forms.Label();
            this.txt_01 = new System.Windows.Forms.TextBox();
            this.lbl_00 = new System.Windows.Forms.Label();
            this.txt_00 = new System.Windows.Forms.TextBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.tabControl.SuspendLayout();
            this.tabList.SuspendLayout();
            this.tabEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(12, 12);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(714, 20);
            this.txtLocation.TabIndex = 0;
            this.txtLocation.Text = "The item xml file located in \"Game Folder\\Modules\\SandboxCore\\Module\\spitem.xml\"";
            // 
            // btLocator
            // 
            this.btLocator.Location = new System.Drawing.Point(732, 10);
            this.btLocator.Name = "btLocator";
            this.btLocator.Size = new System.Drawing.Size(154, 23);
            this.btLocator.TabIndex = 1;
            this.btLocator.Text = "Open Item File";
            this.btLocator.UseVisualStyleBackColor = true;
            this.btLocator.Click += new System.EventHandler(this.btLocator_Click);
            // 
            // cmbFilterType
            // 
            this.cmbFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbFilterType.FormattingEnabled = true;
            this.cmbFilterType.Items.AddRange(new object[] {
            "none"});
            this.cmbFilterType.Location = new System.Drawing.Point(716, 235);
            this.cmbFilterType.Name = "cmbFilterType";
            this.cmbFilterType.Size = new System.Drawing.Size(154, 21);
            this.cmbFilterType.TabIndex = 5;
            this.cmbFilterType.Visible = false;
            this.cmbFilterType.TextChanged += new System.EventHandler(this.cmbFilterType_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(716, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Name Search:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(716, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Culture:";
            // 
            // cmbFilterCulture
            // 
            this.cmbFilterCulture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterCulture.FormattingEnabled = true;
            this.cmbFilterCulture.Items.AddRange(new object[] {
            "aserai",
            "battania",
            "empire",
            "khuzait",
            "looters",
            "neutral_culture",
            "sturgia",
            "vlandia",
            "Empty (NA)",
            "none"});
            this.cmbFilterCulture.Location = new System.Drawing.Point(716, 64);
            this.cmbFilterCulture.Name = "cmbFilterCulture";
            this.cmbFilterCulture.Size = new System.Drawing.Size(154, 21);
            this.cmbFilterCulture.TabIndex = 6;
            this.cmbFilterCulture.SelectedIndexChanged += new System.EventHandler(this.cmbFilterCulture_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(716, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Filter by:";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabList);
            this.tabControl.Controls.Add(this.tabEdit);
            this.tabControl.Location = new System.Drawing.Point(12, 42);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(884, 436);
            this.tabControl.TabIndex = 9;
            // 
            // tabList
            // 
            this.tabList.Controls.Add(this.txtName);
            this.tabList.Controls.Add(this.ItemListView);
            this.tabList.Controls.Add(this.cmbFilterCulture);
            this.tabList.Controls.Add(this.label2);
            this.tabList.Controls.Add(this.cmbFilterType);
            this.tabList.Controls.Add(this.label3);
            this.tabList.Controls.Add(this.label1);
            this.tabList.Location = new System.Drawing.Point(4, 22);
            this.tabList.Name = "tabList";
            this.tabList.Padding = new System.Windows.Forms.Padding(3);
            this.tabList.Size = new System.Drawing.Size(876, 410);
            this.tabList.TabIndex = 0;
            this.tabList.Text = "Item List";
            this.tabList.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(716, 140);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(154, 20);
            this.txtName.TabIndex = 9;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // ItemListView
            // 
            this.ItemListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ItemType,
            this.ItemCulture,
            this.ItemName,
            this.ItemID});
            this.ItemListView.FullRowSelect = true;
            this.ItemListView.HideSelection = false;
            this.ItemListView.Location = new System.Drawing.Point(0, 0);
            this.ItemListView.Name = "ItemListView";
            this.ItemListView.Size = new System.Drawing.Size(710, 410);
            this.ItemListView.TabIndex = 4;
            this.ItemListView.UseCompatibleStateImageBehavior = false;
            this.ItemListView.View = System.Windows.Forms.View.Details;
            this.ItemListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ItemListView_ColumnClick);
            this.ItemListView.DoubleClick += new System.EventHandler(this.ItemListView_DoubleClick);
            // 
            // ItemType
            // 
            this.ItemType.Text = "Type";
            // 
            // ItemCulture
            // 
            this.ItemCulture.Text = "Culture";
            // 
            // ItemName
            // 
            this.ItemName.Text = "Name";
            // 
            // ItemID
            // 
            this.ItemID.Text = "ID";
            // 
            // tabEdit
            // 
            this.tabEdit.Controls.Add(this.lblDifficulty);
            this.tabEdit.Controls.Add(this.txtDifficulty);
            this.tabEdit.Controls.Add(this.lblCategory);
            this.tabEdit.Controls.Add(this.txtCategory);
            this.tabEdit.Controls.Add(this.bt_Edit);
            this.tabEdit.Controls.Add(this.lbl_14);
            this.tabEdit.Controls.Add(this.txt_14);
            this.tabEdit.Controls.Add(this.lbl_13);
            this.tabEdit.Controls.Add(this.txt_13);
            this.tabEdit.Controls.Add(this.lbl_12);
            this.tabEdit.Controls.Add(this.txt_12);
            this.tabEdit.Controls.Add(this.lbl_11);
            this.tabEdit.Controls.Add(this.txt_11);
            this.tabEdit.Controls.Add(this.lbl_10);
            this.tabEdit.Controls.Add(this.txt_10);
            this.tabEdit.Controls.Add(this.lbl_09);
            this.tabEdit.Controls.Add(this.txt_09);
            this.tabEdit.Controls.Add(this.lbl_08);
            this.tabEdit.Controls.Add(this.txt_08);
            this.tabEdit.Controls.Add(this.lbl_07);
            this.tabEdit.Controls.Add(this.txt_07);
            this.tabEdit.Controls.Add(this.lbl_06);
            this.tabEdit.Controls.Add(this.txt_06);
            this.tabEdit.Controls.Add(this.lbl_05);
            this.tabEdit.Controls.Add(this.txt_05);
            this.tabEdit.Controls.Add(this.lbl_04);
            this.tabEdit.Controls.Add(this.txt_04);
            this.tabEdit.Controls.Add(this.lbl_03);
            this.tabEdit.Controls.Add(this.txt_03);
            this.tabEdit.Controls.Add(this.btSave);
            this.tabEdit.Controls.Add(this.lbl_02);
            this.tabEdit.Controls.Add(this.txt_02);
            this.tabEdit.Controls.Add(this.lbl_01);
            this.tabEdit.Controls.Add(this.txt_01);
            this.tabEdit.Controls.Add(this.lbl_00);
            this.tabEdit.Controls.Add(this.txt_00);
            this.tabEdit.Controls.Add(this.lblWeight);
            this.tabEdit.Controls.Add(this.lblName);
            this.tabEdit.Controls.Add(this.txtWeight);
            this.tabEdit.Location = new System.Drawing.Point(4, 22);
            this.tabEdit.Name = "tabEdit";
            this.tabEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tabEdit.Size = new System.Drawing.Size(876, 410);
            this.tabEdit.TabIndex = 1;
            this.tabEdit.Text = "Edit";
            this.tabEdit.UseVisualStyleBackColor = true;
            // 
            // lblDifficulty
            // 
            this.lblDifficulty.AutoSize = true;
            this.lblDifficulty.Location = new System.Drawing.Point(600, 70);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(45, 13);
            this.lblDifficulty.TabIndex = 39;
            this.lblDifficulty.Text = "difficulty";
            this.lblDifficulty.Visible = false;
            // 
            // txtDifficulty
            // 
            this.txtDifficulty.Location = new System.Drawing.Point(600, 86);
            this.txtDifficulty.Name = "txtDifficulty";
            this.txtDifficulty.Size = new System.Drawing.Size(142, 20);
            this.txtDifficulty.TabIndex = 2;
            this.txtDifficulty.Visible = false;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(303, 70);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(73, 13);
            this.lblCategory.TabIndex = 37;
            this.lblCategory.Text = "item_category";
            this.lblCategory.Visible = false;
            // 
            // txtCategory
            // 
            this.txtCategory.Location = new System.Drawing.Point(303, 86);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.ReadOnly = true;
            this.txtCategory.Size = new System.Drawing.Size(142, 20);
            this.txtCategory.TabIndex = 1;
            this.txtCategory.Visible = false;
            // 
            // bt_Edit
            // 
            this.bt_Edit.Location = new System.Drawing.Point(716, 26);
            this.bt_Edit.Name = "bt_Edit";
            this.bt_Edit.Size = new System.Drawing.Size(154, 24);
            this.bt_Edit.TabIndex = 35;
            this.bt_Edit.Text = "Let me edit them all!";
            this.bt_Edit.UseVisualStyleBackColor = true;
            this.bt_Edit.Click += new System.EventHandler(this.bt_Edit_Click);
            // 
            // lbl_14
            // 
            this.lbl_14.AutoSize = true;
            this.lbl_14.Location = new System.Drawing.Point(600, 355);
            this.lbl_14.Name = "lbl_14";
            this.lbl_14.Size = new System.Drawing.Size(33, 13);
            this.lbl_14.TabIndex = 34;
            this.lbl_14.Text = "Label";
            this.lbl_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_14.Visible = false;
            // 
            // txt_14
            // 
            this.txt_14.Location = new System.Drawing.Point(600, 371);
            this.txt_14.Name = "txt_14";
            this.txt_14.ReadOnly = true;
            this.txt_14.Size = new System.Drawing.Size(142, 20);
            this.txt_14.TabIndex = 17;
            this.txt_14.Visible = false;
            // 
            // lbl_13
            // 
            this.lbl_13.AutoSize = true;
            this.lbl_13.Location = new System.Drawing.Point(600, 298);
            this.lbl_13.Name = "lbl_13";
            this.lbl_13.Size = new System.Drawing.Size(33, 13);
            this.lbl_13.TabIndex = 32;
            this.lbl_13.Text = "Label";
            this.lbl_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_13.Visible = false;
            // 
            // txt_13
            // 
            this.txt_13.Location = new System.Drawing.Point(600, 314);
            this.txt_13.Name = "txt_13";
            this.txt_13.ReadOnly = true;
            this.txt_13.Size = new System.Drawing.Size(142, 20);
            this.txt_13.TabIndex = 16;
            this.txt_13.Visible = false;
            // 
            // lbl_12
            // 
            this.lbl_12.AutoSize = true;
            this.lbl_12.Location = new System.Drawing.Point(600, 241);
            this.lbl_12.Name = "lbl_12";
            this.lbl_12.Size = new System.Drawing.Size(33, 13);
            this.lbl_12.TabIndex = 30;
            this.lbl_12.Text = "Label";
            this.lbl_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_12.Visible = false;
            // 
            // txt_12
            // 
            this.txt_12.Location = new System.Drawing.Point(600, 257);
            this.txt_12.Name = "txt_12";
            this.txt_12.ReadOnly = true;
            this.txt_12.Size = new System.Drawing.Size(142, 20);
            this.txt_12.TabIndex = 15;
            this.txt_12.Visible = false;
            // 
            // lbl_11
            // 
            this.lbl_11.AutoSize = true;
            this.lbl_11.Location = new System.Drawing.Point(600, 184);
            this.lbl_11.Name = "lbl_11";
            this.lbl_11.Size = new System.Drawing.Size(33, 13);
            this.lbl_11.TabIndex = 28;
            this.lbl_11.Text = "Label";
            this.lbl_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_11.Visible = false;
            // 
            // txt_11
            // 
            this.txt_11.Location = new System.Drawing.Point(600, 200);
            this.txt_11.Name = "txt_11";
            this.txt_11.ReadOnly = true;
            this.txt_11.Size = new System.Drawing.Size(142, 20);
            this.txt_11.TabIndex = 14;
            this.txt_11.Visible = false;
            // 
            // lbl_10
            // 
            this.lbl_10.AutoSize = true;
            this.lbl_10.Location = new System.Drawing.Point(600, 127);
            this.lbl_10.Name = "lbl_10";
            this.lbl_10.Size = new System.Drawing.Size(33, 13);
            this.lbl_10.TabIndex = 26;
            this.lbl_10.Text = "Label";
            this.lbl_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_10.Visible = false;
            // 
            // txt_10
            // 
            this.txt_10.Location = new System.Drawing.Point(600, 143);
            this.txt_10.Name = "txt_10";
            this.txt_10.ReadOnly = true;
            this.txt_10.Size = new System.Drawing.Size(142, 20);
            this.txt_10.TabIndex = 13;
            this.txt_10.Visible = false;
            // 
            // lbl_09
            // 
            this.lbl_09.AutoSize = true;
            this.lbl_09.Location = new System.Drawing.Point(303, 355);
            this.lbl_09.Name = "lbl_09";
            this.lbl_09.Size = new System.Drawing.Size(33, 13);
            this.lbl_09.TabIndex = 24;
            this.lbl_09.Text = "Label";
            this.lbl_09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_09.Visible = false;
            // 
            // txt_09
            // 
            this.txt_09.Location = new System.Drawing.Point(303, 371);
            this.txt_09.Name = "txt_09";
            this.txt_09.ReadOnly = true;
            this.txt_09.Size = new System.Drawing.Size(142, 20);
            this.txt_09.TabIndex = 12;
            this.txt_09.Visible = false;
            // 
            // lbl_08
            // 
            this.lbl_08.AutoSize = true;
            this.lbl_08.Location = new System.Drawing.Point(303, 298);
            this.lbl_08.Name = "lbl_08";
            this.lbl_08.Size = new System.Drawing.Size(33, 13);
            this.lbl_08.TabIndex = 22;
            this.lbl_08.Text = "Label";
            this.lbl_08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_08.Visible = false;
            // 
            // txt_08
            // 
            this.txt_08.Location = new System.Drawing.Point(303, 314);
            this.txt_08.Name = "txt_08";
            this.txt_08.ReadOnly = true;
            this.txt_08.Size = new System.Drawing.Size(142, 20);
            this.txt_08.TabIndex = 11;
            this.txt_08.Visible = false;
            // 
            // lbl_07
            // 
            this.lbl_07.AutoSize = true;
            this.lbl_07.Location = new System.Drawing.Point(303, 241);
            this.lbl_07.Name = "lbl_07";
            this.lbl_07.Size = new System.Drawing.Size(33, 13);
            this.lbl_07.TabIndex = 20;
            this.lbl_07.Text = "Label";
            this.lbl_07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_07.Visible = false;
            // 
            // txt_07
            // 
            this.txt_07.Location = new System.Drawing.Point(303, 257);
            this.txt_07.Name = "txt_07";
            this.txt_07.ReadOnly = true;
            this.txt_07.Size = new System.Drawing.Size(142, 20);
            this.txt_07.TabIndex = 10;
            this.txt_07.Visible = false;
            // 
            // lbl_06
            // 
            this.lbl_06.AutoSize = true;
            this.lbl_06.Location = new System.Drawing.Point(303, 184);
            this.lbl_06.Name = "lbl_06";
            this.lbl_06.Size = new System.Drawing.Size(33, 13);
            this.lbl_06.TabIndex = 18;
            this.lbl_06.Text = "Label";
            this.lbl_06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_06.Visible = false;
            // 
            // txt_06
            // 
            this.txt_06.Location = new System.Drawing.Point(303, 200);
            this.txt_06.Name = "txt_06";
            this.txt_06.ReadOnly = true;
            this.txt_06.Size = new System.Drawing.Size(142, 20);
            this.txt_06.TabIndex = 9;
            this.txt_06.Visible = false;
            // 
            // lbl_05
            // 
            this.lbl_05.AutoSize = true;
            this.lbl_05.Location = new System.Drawing.Point(303, 127);
            this.lbl_05.Name = "lbl_05";
            this.lbl_05.Size = new System.Drawing.Size(33, 13);
            this.lbl_05.TabIndex = 16;
            this.lbl_05.Text = "Label";
            this.lbl_05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_05.Visible = false;
            // 
            // txt_05
            // 
            this.txt_05.Location = new System.Drawing.Point(303, 143);
            this.txt_05.Name = "txt_05";
            this.txt_05.ReadOnly = true;
            this.txt_05.Size = new System.Drawing.Size(142, 20);
            this.txt_05.TabIndex = 8;
            this.txt_05.Visible = false;
            // 
            // lbl_04
            // 
            this.lbl_04.AutoSize = true;
            this.lbl_04.Location = new System.Drawing.Point(6, 355);
            this.lbl_04.Name = "lbl_04";
            this.lbl_04.Size = new System.Drawing.Size(33, 13);
            this.lbl_04.TabIndex = 14;
            this.lbl_04.Text = "Label";
            this.lbl_04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_04.Visible = false;
            // 
            // txt_04
            // 
            this.txt_04.Location = new System.Drawing.Point(6, 371);
            this.txt_04.Name = "txt_04";
            this.txt_04.ReadOnly = true;
            this.txt_04.Size = new System.Drawing.Size(142, 20);
            this.txt_04.TabIndex = 7;
            this.txt_04.Visible = false;
            // 
            // lbl_03
            // 
            this.lbl_03.AutoSize = true;
            this.lbl_03.Location = new System.Drawing.Point(6, 298);
            this.lbl_03.Name = "lbl_03";
            this.lbl_03.Size = new System.Drawing.Size(33, 13);
            this.lbl_03.TabIndex = 12;
            this.lbl_03.Text = "Label";
            this.lbl_03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_03.Visible = false;
            // 
            // txt_03
            // 
            this.txt_03.Location = new System.Drawing.Point(6, 314);
            this.txt_03.Name = "txt_03";
            this.txt_03.ReadOnly = true;
            this.txt_03.Size = new System.Drawing.Size(142, 20);
            this.txt_03.TabIndex = 6;
            this.txt_03.Visible = false;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(520, 27);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(154, 23);
            this.btSave.TabIndex = 16;
            this.btSave.Text = "Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // lbl_02
            // 
            this.lbl_02.AutoSize = true;
            this.lbl_02.Location = new System.Drawing.Point(6, 241);
            this.lbl_02.Name = "lbl_02";
            this.lbl_02.Size = new System.Drawing.Size(33, 13);
            this.lbl_02.TabIndex = 9;
            this.lbl_02.Text = "Label";
            this.lbl_02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_02.Visible = false;
            // 
            // txt_02
            // 
            this.txt_02.Location = new System.Drawing.Point(6, 257);
            this.txt_02.Name = "txt_02";
            this.txt_02.ReadOnly = true;
            this.txt_02.Size = new System.Drawing.Size(142, 20);
            this.txt_02.TabIndex = 5;
            this.txt_02.Visible = false;
            // 
            // lbl_01
            // 
            this.lbl_01.AutoSize = true;
            this.lbl_01.Location = new System.Drawing.Point(6, 184);
            this.lbl_01.Name = "lbl_01";
            this.lbl_01.Size = new System.Drawing.Size(33, 13);
            this.lbl_01.TabIndex = 7;
            this.lbl_01.Text = "Label";
            this.lbl_01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_01.Visible = false;
            // 
            // txt_01
            // 
            this.txt_01.Location = new System.Drawing.Point(6, 200);
            this.txt_01.Name = "txt_01";
            this.txt_01.ReadOnly = true;
            this.txt_01.Size = new System.Drawing.Size(142, 20);
            this.txt_01.TabIndex = 4;
            this.txt_01.Visible = false;
            // 
            // lbl_00
            // 
            this.lbl_00.AutoSize = true;
            this.lbl_00.Location = new System.Drawing.Point(6, 127);
            this.lbl_00.Name = "lbl_00";
            this.lbl_00.Size = new System.Drawing.Size(33, 13);
            this.lbl_00.TabIndex = 4;
            this.lbl_00.Text = "Label";
            this.lbl_00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_00.Visible = false;
            // 
            // txt_00
            // 
            this.txt_00.Location = new System.Drawing.Point(6, 143);
            this.txt_00.Name = "txt_00";
            this.txt_00.ReadOnly = true;
            this.txt_00.Size = new System.Drawing.Size(142, 20);
            this.txt_00.TabIndex = 3;
            this.txt_00.Visible = false;
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(6, 70);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(44, 13);
            this.lblWeight.TabIndex = 2;
            this.lblWeight.Text = "Weight:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(6, 27);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 20);
            this.lblName.TabIndex = 1;
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(6, 86);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(142, 20);
            this.txtWeight.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 491);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btLocator);
            this.Controls.Add(this.txtLocation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MainForm";
            this.Text = "Bannerlord Item Editor 1.2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.tabControl.ResumeLayout(false);
            this.tabList.ResumeLayout(false);
            this.tabList.PerformLayout();
            this.tabEdit.ResumeLayout(false);
            this.tabEdit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
