using System.IO;
using System.Linq;
using System.Windows.Forms;
using MBII_ItemEditor.Properties;
using Xunit;

// Forms and the settings class are used from one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MBII_ItemEditor.Tests
{
    public class MainFormTests
    {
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
            string path = Path.GetTempFileName();
            File.WriteAllText(path, xml);
            return path;
        }

        static MainForm OpenForm(string path)
        {
            Settings.Default.LocationPath = path;
            var form = new MainForm();
            form.Show();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static string[][] Rows(MainForm form)
        {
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

            using (var form = OpenForm(Path.Combine(Path.GetTempPath(), "no_such_items.xml")))
                Assert.Empty(Rows(form));
        }
    }
}
