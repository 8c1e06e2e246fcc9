/*
 * Tests drive MainForm only through its named controls. Each one writes item XML to a temp file
 * and stores that path in Settings.Default.LocationPath before building the form, because the form
 * reads the setting and loads the file in its constructor. Helpers read the list back as rows of
 * subitem text, with the id in column 3, and raise the list's protected click handlers by
 * reflection. The tests cover listing, culture and name filtering, column sorting, opening an item
 * into the edit tab, unlocking with the edit button, saving, and writing the file on close.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MBII_ItemEditor.Properties;
using Xunit;

// Forms and the settings class are used from one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MBII_ItemEditor.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Three items. The sword has culture, difficulty, item_category and four weapon
        /// attributes. The shield has no culture and one attribute. The axe has a culture but no
        /// category or difficulty. The list shows "{=abc}Imperial Sword" as "Imperial Sword" and
        /// "Culture.empire" as "empire".
        /// </summary>
        const string ItemFile =
            "<Items>\n" +
            "  <Item id=\"sword_1\" name=\"{=abc}Imperial Sword\" Type=\"OneHandedWeapon\" weight=\"1.5\" culture=\"Culture.empire\" difficulty=\"10\" item_category=\"sword\">\n" +
            "    <ItemComponent><Weapon weapon_length=\"90\" speed_rating=\"88\" modifier_group=\"blade\" flags=\"1,2\" /></ItemComponent>\n" +
            "  </Item>\n" +
            "  <Item id=\"shield_1\" name=\"Round Shield\" Type=\"Shield\" weight=\"3\">\n" +
            "    <ItemComponent><Weapon hit_points=\"200\" /></ItemComponent>\n" +
            "  </Item>\n" +
            "  <Item id=\"axe_1\" name=\"{=x}Battle Axe\" Type=\"TwoHandedWeapon\" weight=\"2.1\" culture=\"Culture.battania\">\n" +
            "    <ItemComponent><Weapon weapon_length=\"100\" /></ItemComponent>\n" +
            "  </Item>\n" +
            "</Items>\n";

        static string WriteFile(string xml)
        {
            // GetTempFileName creates an empty file with a unique name, and the XML then
            // overwrites it.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, xml);
            return path;
        }

        static MainForm OpenForm(string path)
        {
            // The path must be set before the constructor runs. The form loads whatever the
            // setting holds at that moment.
            Settings.Default.LocationPath = path;
            var form = new MainForm();
            // Show creates the window. Until then every control's Visible reads false, so the
            // Visible assertions would mean nothing.
            form.Show();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searching all children reaches controls nested in tab pages. If no control has the
            // name, the [0] index throws, so a renamed control fails the test here.
            return (T)form.Controls.Find(name, true)[0];
        }

        static string[] Ids(MainForm form)
        {
            return Rows(form).Select(row => row[3]).ToArray();
        }

        // ColumnClick and DoubleClick have no public trigger, so their protected raisers are called.
        static void Raise(Control control, string method, object args)
        {
            // GetMethod matches the parameter type exactly. EventArgs.Empty is a plain EventArgs
            // and ColumnClickEventArgs is its own type, so both resolve to the right overload.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null)
                .Invoke(control, new[] { args });
        }

        static void OpenItem(MainForm form, string id)
        {
            var list = Find<ListView>(form, "ItemListView");
            // Clearing first leaves only the target row selected when the double-click is handled.
            list.SelectedItems.Clear();
            // First throws if a filter has hidden the id, so callers open items only while the
            // full list is shown.
            list.Items.Cast<ListViewItem>().First(item => item.SubItems[3].Text == id).Selected = true;
            Raise(list, "OnDoubleClick", System.EventArgs.Empty);
        }

        static string[][] Rows(MainForm form)
        {
            // Each row's subitems come out in column order: type, culture, name, id.
            return Find<ListView>(form, "ItemListView").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray())
                .ToArray();
        }

        [Fact]
        public void StartListsTheSavedFilesItemsAndNothingForAMissingFile()
        {
            using (var form = OpenForm(WriteFile(ItemFile)))
            {
                Assert.Equal(new[]
                {
                    new[] { "OneHandedWeapon", "empire", "Imperial Sword", "sword_1" },
                    new[] { "Shield", "Empty (NA)", "Round Shield", "shield_1" },
                    new[] { "TwoHandedWeapon", "battania", "Battle Axe", "axe_1" },
                }, Rows(form));
            }

            // A saved path with no file behind it gives an empty list and no exception.
            using (var form = OpenForm(Path.Combine(Path.GetTempPath(), "no_such_items.xml")))
                Assert.Empty(Rows(form));
        }

        [Fact]
        public void CultureFilterListsOnlyThePickedCulture()
        {
            using (var form = OpenForm(WriteFile(ItemFile)))
            {
                var culture = Find<ComboBox>(form, "cmbFilterCulture");
                // Culture filters compare against the shortened culture text shown in the list.
                culture.SelectedItem = "empire";
                Assert.Equal(new[] { "sword_1" }, Ids(form));
                // "Empty (NA)" matches items that lack a culture attribute, here only the shield.
                culture.SelectedItem = "Empty (NA)";
                Assert.Equal(new[] { "shield_1" }, Ids(form));
                // "none" removes the culture filter.
                culture.SelectedItem = "none";
                Assert.Equal(new[] { "sword_1", "shield_1", "axe_1" }, Ids(form));
            }
        }

        [Fact]
        public void ListKeepsFileOrderUntilAHeaderIsClickedThenSortsBothWays()
        {
            // 7 and 20 share no factor, so i*7 % 20 gives each of 0 to 19 exactly once, in a
            // scrambled order: 0, 7, 14, 1, 8 and so on.
            var ids = Enumerable.Range(0, 20).Select(i => ((i * 7) % 20).ToString()).ToArray();
            // Each item has a generic child element with one attribute, so opening is not tied to
            // the Weapon element name.
            string xml = "<Items>" + string.Concat(ids.Select(id =>
                "<Item id=\"" + id + "\" name=\"Item " + id + "\" Type=\"Goods\" weight=\"1\"><C><S a=\"1\" /></C></Item>")) + "</Items>";
            using (var form = OpenForm(WriteFile(xml)))
            {
                var list = Find<ListView>(form, "ItemListView");
                // "item" matches every "Item n" name despite the case difference. Setting the text
                // forces a refresh that must keep file order.
                Find<TextBox>(form, "txtName").Text = "item";
                Assert.Equal(ids, Ids(form));

                var ascending = ids.OrderBy(id => id, System.StringComparer.Ordinal).ToArray();
                Raise(list, "OnColumnClick", new ColumnClickEventArgs(3));
                Assert.Equal(ascending, Ids(form));
                // The sort compares text, not numbers. Ordinal order runs "0", "1", "10", so "10"
                // lands third.
                Assert.Equal("10", Ids(form)[2]);

                // A second click on the same column reverses the order.
                Raise(list, "OnColumnClick", new ColumnClickEventArgs(3));
                Assert.Equal(ascending.Reverse(), Ids(form));

                // A refresh after a click keeps the chosen order.
                Find<TextBox>(form, "txtName").Text = "";
                Assert.Equal(ascending.Reverse(), Ids(form));
            }
        }

        [Fact]
        public void NameSearchIgnoresCaseAndAnEmptyBoxListsAll()
        {
            using (var form = OpenForm(WriteFile(ItemFile)))
            {
                var name = Find<TextBox>(form, "txtName");
                name.Text = "SWO";
                Assert.Equal(new[] { "sword_1" }, Ids(form));
                name.Text = "";
                Assert.Equal(new[] { "sword_1", "shield_1", "axe_1" }, Ids(form));
            }
        }

        [Fact]
        public void OpeningAnItemFillsTheEditTabAndTheNextOneLocksWhatItLeftOpen()
        {
            using (var form = OpenForm(WriteFile(ItemFile)))
            {
                OpenItem(form, "sword_1");
                // Double-clicking a row switches to the edit tab.
                Assert.Equal("tabEdit", Find<TabControl>(form, "tabControl").SelectedTab.Name);
                Assert.Equal("Imperial Sword", Find<Label>(form, "lblName").Text);
                Assert.Equal("1.5", Find<TextBox>(form, "txtWeight").Text);
                var category = Find<TextBox>(form, "txtCategory");
                // A present item_category box is shown read-only, while difficulty is shown
                // editable.
                Assert.True(category.Visible && category.ReadOnly && category.Text == "sword");
                var difficulty = Find<TextBox>(form, "txtDifficulty");
                Assert.True(difficulty.Visible && !difficulty.ReadOnly && difficulty.Text == "10");

                // The edit tab has fifteen stat boxes, txt_00 to txt_14, each paired with a label
                // holding its attribute name.
                var boxes = Enumerable.Range(0, 15).Select(i => Find<TextBox>(form, "txt_" + i.ToString("00"))).ToArray();
                Assert.Equal("weapon_length", Find<Label>(form, "lbl_00").Text);
                Assert.Equal(new[] { "90", "88", "blade", "1,2" }, boxes.Take(4).Select(box => box.Text));
                // For the sword, weapon_length and speed_rating open editable, while
                // modifier_group and flags open read-only.
                Assert.Equal(new[] { false, false, true, true }, boxes.Take(4).Select(box => box.ReadOnly));
                // Boxes past the item's attribute count stay hidden.
                Assert.DoesNotContain(boxes.Skip(4), box => box.Visible);

                OpenItem(form, "shield_1");
                Assert.Equal("Round Shield", Find<Label>(form, "lblName").Text);
                // For the shield, hit_points fills the first box and is editable.
                Assert.True(boxes[0].Visible && !boxes[0].ReadOnly && boxes[0].Text == "200");
                Assert.True(boxes.Skip(1).All(box => !box.Visible && box.ReadOnly));
                // Opening the shield hides and relocks what the sword left visible, including
                // category and difficulty, which the shield lacks.
                Assert.True(!category.Visible && category.ReadOnly && !difficulty.Visible && difficulty.ReadOnly);
            }

            // An item with no child element opens with no stat boxes.
            using (var form = OpenForm(WriteFile("<Items><Item id=\"grain\" name=\"Grain\" Type=\"Goods\" weight=\"10\" /></Items>")))
            {
                OpenItem(form, "grain");
                Assert.Equal("Grain", Find<Label>(form, "lblName").Text);
                Assert.False(Find<TextBox>(form, "txt_00").Visible);
            }
        }

        [Fact]
        public void EditAllUnlocksEveryShownBoxUntilTheNextItem()
        {
            using (var form = OpenForm(WriteFile(ItemFile)))
            {
                OpenItem(form, "sword_1");
                var editAll = Find<Button>(form, "bt_Edit");
                // The button unlocks only boxes that are visible. txt_04 is hidden for the sword
                // and stays read-only.
                editAll.PerformClick();
                Assert.Equal("Here you go!", editAll.Text);
                Assert.False(Find<TextBox>(form, "txt_02").ReadOnly);
                Assert.False(Find<TextBox>(form, "txt_03").ReadOnly);
                Assert.False(Find<TextBox>(form, "txtCategory").ReadOnly);
                Assert.True(Find<TextBox>(form, "txt_04").ReadOnly);

                OpenItem(form, "axe_1");
                // Opening another item resets the button caption along with the locks.
                Assert.Equal("Let me edit them all!", editAll.Text);
            }
        }

        [Fact]
        public void SaveWritesOnlyEditableBoxesAndNothingBeforeAnItemIsOpened()
        {
            string path = WriteFile(ItemFile);
            using (var form = OpenForm(path))
            {
                // Saving on the edit tab before any item is opened leaves the file byte for byte
                // unchanged.
                Find<TabControl>(form, "tabControl").SelectedTab = Find<TabPage>(form, "tabEdit");
                Find<Button>(form, "btSave").PerformClick();
                Assert.Equal(ItemFile, File.ReadAllText(path));

                OpenItem(form, "sword_1");
                Find<TextBox>(form, "txtWeight").Text = "2.5";
                Find<TextBox>(form, "txt_00").Text = "95";
                // Text typed into read-only boxes is not written, which the missing "typed" below
                // confirms.
                Find<TextBox>(form, "txt_02").Text = "typed";
                Find<TextBox>(form, "txtCategory").Text = "typed";
                Find<TextBox>(form, "txtDifficulty").Text = "12";
                Find<Button>(form, "btSave").PerformClick();
                string saved = File.ReadAllText(path);
                Assert.Contains("weight=\"2.5\"", saved);
                Assert.Contains("weapon_length=\"95\"", saved);
                Assert.Contains("difficulty=\"12\"", saved);
                Assert.DoesNotContain("typed", saved);

                // Once the edit button has unlocked the category box, its text is saved.
                Find<Button>(form, "bt_Edit").PerformClick();
                Find<TextBox>(form, "txtCategory").Text = "axe";
                Find<Button>(form, "btSave").PerformClick();
                Assert.Contains("item_category=\"axe\"", File.ReadAllText(path));
            }
        }

        [Fact]
        public void ClosingWritesTheFileInThePathBoxAndReopensItNextTime()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            var form = OpenForm(WriteFile(ItemFile));
            // On close, the path box replaces the saved location both as the write target and as
            // the stored setting.
            Find<TextBox>(form, "txtLocation").Text = path;
            form.Close();

            Assert.Equal(path, Settings.Default.LocationPath);
            Assert.True(File.Exists(path));
            // The new form loads the saved path in its constructor, so its rows exist without
            // Show.
            using (var next = new MainForm())
                Assert.Equal(new[] { "sword_1", "shield_1", "axe_1" }, Ids(next));

            // With no file loaded, closing writes nothing: not for a saved path that is gone, nor over
            // a saved file that fails to parse.
            string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            OpenForm(missing).Close();
            Assert.False(File.Exists(missing));
            // Two root elements make the XML fail to parse, so the file loads with no rows.
            string broken = "<Items><Item id=\"a\" name=\"A\" Type=\"Goods\" weight=\"1\" /></Items><Items>";
            string brokenPath = WriteFile(broken);
            var brokenForm = OpenForm(brokenPath);
            Assert.Empty(Rows(brokenForm));
            brokenForm.Close();
            // The unparsed file is left exactly as written.
            Assert.Equal(broken, File.ReadAllText(brokenPath));
        }
    }
}
