/*
 * Exercises the selection dialogs and the main window's limit lists, check boxes and log list by
 * clicking links and menu items by text and reading the controls back. Item walks a context menu
 * along a path of item texts, which the mitama tests use to pick a set or boss through nested
 * menus. The mitama tests cover writing the choice back to the main link, cancel leaving that link
 * untouched, and the six-slot cap. The property tests cover per-slot choices, duplicates and the
 * cleared case. The limit test runs once for each list through its theory rows.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CMUI.Tests {
    public class DialogTests {
        /// <summary>
        /// Starts at the named menu's top-level items and, for each text in the path, takes the one
        /// item with that text, descending into its drop-down when it is a menu item. Single throws
        /// if a text is absent or repeated at that level. Returns the last item found, or null for
        /// an empty path.
        /// </summary>
        static ToolStripItem Item(Form d, string menu, params string[] path) {
            ToolStripItemCollection items = UI.Get<ContextMenuStrip>(d, menu).Items;
            ToolStripItem item = null;
            foreach (string name in path) {
                item = items.Cast<ToolStripItem>().Single(i => i.Text == name);
                if (item is ToolStripMenuItem) items = ((ToolStripMenuItem)item).DropDownItems;
            }
            return item;
        }

        [Fact]
        public void FilePickCancelledResetsLink() {
            using (Form1 f = UI.Open()) {
                LinkLabel link = UI.Get<LinkLabel>(f, "lnkSelectFile");
                link.Text = "/tmp/inv.json";
                // With no file picked, the link must fall back to the not-selected text rather
                // than keep the old path.
                UI.Run(() => UI.Click(f, "lnkSelectFile"));
                Assert.Equal("尚未选定输入文件.", link.Text);
            }
        }

        [Fact]
        public void MitamaDialogWritesSetsIntoLink() {
            using (Form1 f = UI.Open()) {
                LinkLabel link = UI.Get<LinkLabel>(f, "lnkSelMitamaSet");
                UI.Run(() => UI.Click(f, "lnkSelMitamaSet"), d => {
                    // A set item counts four pieces and a misc item two, as the resulting
                    // 破势,4#暴击,2 shows.
                    Item(d, "cmsMitama", "暴击", "破势").PerformClick();
                    Item(d, "cmsMisc", "暴击").PerformClick();
                    UI.Get<Button>(d, "btnOk").PerformClick();
                });
                Assert.Equal("破势,4#暴击,2", link.Text);
                string shown = null;
                // Reopening captures what the dialog was seeded with, then clears the selection
                // and cancels. The main link must keep its text afterwards, so cancel discards the
                // clear.
                UI.Run(() => UI.Click(f, "lnkSelMitamaSet"), d => {
                    shown = ((frmMitamaSel)d).SelectedMitama;
                    UI.Click(d, "lnkClear");
                    UI.Get<Button>(d, "btnCancel").PerformClick();
                });
                Assert.Equal("破势,4#暴击,2", shown);
                Assert.Equal("破势,4#暴击,2", link.Text);
            }
        }

        [Fact]
        public void MitamaDialogKeepsToSixSlots() {
            // The dialog is shown on its own so that SelectedMitama can be set directly before
            // each click.
            using (frmMitamaSel d = new frmMitamaSel()) {
                d.Show();
                ToolStripItem set = Item(d, "cmsMitama", "生命加成", "涂佛");
                ToolStripItem boss = Item(d, "cmsBoss", "胧车");
                // A set adds 4 and a boss adds 2 against a cap of 6, so 3+4 and 5+2 are refused
                // while 2+4 and 4+2 fit. SelectedMitama is overwritten before the boss click, so
                // the final value holds 针女,4 and the boss's 2.
                d.SelectedMitama = "针女,3";
                Assert.Equal(new[] { "已经超出御魂件数限制!" }, UI.Run(() => set.PerformClick()));
                d.SelectedMitama = "针女,2";
                Assert.Empty(UI.Run(() => set.PerformClick()));
                d.SelectedMitama = "针女,5";
                Assert.Equal(new[] { "已经超出御魂件数限制!" }, UI.Run(() => boss.PerformClick()));
                d.SelectedMitama = "针女,4";
                Assert.Empty(UI.Run(() => boss.PerformClick()));
                Assert.Equal("针女,4#胧车,2", d.SelectedMitama);
                Assert.Equal("已选择 6 个位置.", UI.Get<Label>(d, "lblSelectedCount").Text);
                // Removing the first row frees the four 针女 slots and leaves 2 in use, so the
                // four-piece set fits again and is appended after the boss.
                UI.Get<ListView>(d, "lvSelected").Items[0].Selected = true;
                UI.Click(d, "lnkRemove");
                Assert.Equal("已选择 2 个位置.", UI.Get<Label>(d, "lblSelectedCount").Text);
                Assert.Empty(UI.Run(() => set.PerformClick()));
                Assert.Equal("胧车,2#涂佛,4", d.SelectedMitama);
            }
        }

        [Fact]
        public void PropDialogWritesSlotStatsIntoLink() {
            using (Form1 f = UI.Open()) {
                string[] offered = null;
                // lnkProp6 opens the dialog for the sixth slot; the offered items are captured to
                // show which properties and values that slot allows.
                UI.Run(() => UI.Click(f, "lnkProp6"), d => {
                    ComboBox cbo = UI.Get<ComboBox>(d, "cboPropSel");
                    offered = cbo.Items.Cast<string>().ToArray();
                    // Index 4 is 暴击伤害,89 and index 3 is 暴击,55; the link keeps them in the order
                    // they were added.
                    cbo.SelectedIndex = 4;
                    UI.Click(d, "lnkAdd");
                    cbo.SelectedIndex = 3;
                    UI.Click(d, "lnkAdd");
                    UI.Get<Button>(d, "btnOk").PerformClick();
                });
                Assert.Equal(new[] { "攻击加成,55", "生命加成,55", "防御加成,55", "暴击,55", "暴击伤害,89" }, offered);
                Assert.Equal("暴击伤害,89#暴击,55", UI.Get<LinkLabel>(f, "lnkProp6").Text);
            }
        }

        [Fact]
        public void PropDialogRefusesRepeatsAndEmptiesToUnset() {
            using (frmPropSel d = new frmPropSel()) {
                // Slot 2 is chosen first, and its first offered item is 攻击加成,55, as the list check
                // below shows.
                UI.Call(d, "SetLocation", 2);
                d.SelectedProps = "速度,57";
                d.Show();
                ListBox list = UI.Get<ListBox>(d, "lstSelectedProps");
                UI.Click(d, "lnkAdd");
                // The first add appended the current choice; adding the same property again is
                // refused and leaves the list unchanged.
                Assert.Equal(new[] { "指定的属性已经存在!" }, UI.Run(() => UI.Click(d, "lnkAdd")));
                Assert.Equal(new object[] { "速度,57", "攻击加成,55" }, list.Items.Cast<object>());
                list.SelectedIndex = 0;
                UI.Click(d, "lnkRemove");
                Assert.Equal(new object[] { "攻击加成,55" }, list.Items.Cast<object>());
                UI.Click(d, "lnkClear");
                UI.Get<Button>(d, "btnOk").PerformClick();
                // Clearing every entry makes OK report 未指定 rather than leaving the value blank.
                Assert.Equal("未指定", d.SelectedProps);
            }
        }

        [Theory]
        [InlineData("cboPropSel", "txtValue", "lstLimit", "lnkAdd", "lnkRemove", "lnkClear")]
        [InlineData("cboUpPropSel", "txtUpValue", "lstUpLimit", "lnkUpAdd", "lnkUpRemove", "lnkUpClear")]
        public void LimitListChecksWhatIsAdded(string cbo, string txt, string lst, string add, string remove, string clear) {
            using (Form1 f = UI.Open()) {
                ComboBox prop = UI.Get<ComboBox>(f, cbo);
                TextBox value = UI.Get<TextBox>(f, txt);
                ListBox list = UI.Get<ListBox>(f, lst);
                // The combo box starts at index 0, which produces the list entry 暴击,90.
                value.Text = "90";
                UI.Click(f, add);
                value.Text = "1";
                // A second add for a property that is already listed is refused even with a
                // different value.
                Assert.Equal(new[] { "指定的属性已经存在,请先移除后再进行添加!" }, UI.Run(() => UI.Click(f, add)));
                prop.SelectedIndex = 4;
                // A value is refused when it is not a number or has more than four decimal places;
                // 1.2345, with exactly four, is accepted below.
                foreach (string bad in new[] { "1.23456", "abc" }) {
                    value.Text = bad;
                    Assert.Equal(new[] { "请输入有效的数值,小数位数最多为4位!" }, UI.Run(() => UI.Click(f, add)));
                }
                value.Text = "1.2345";
                UI.Click(f, add);
                Assert.Equal(new object[] { "暴击,90", "速度,1.2345" }, list.Items.Cast<object>());
                list.SelectedIndex = 0;
                UI.Click(f, remove);
                Assert.Equal(new object[] { "速度,1.2345" }, list.Items.Cast<object>());
                UI.Click(f, clear);
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void CheckBoxesUnlockTheirTextBoxes() {
            using (Form1 f = UI.Open()) {
                // txtESP and txtESPN are both tied to chkESP, so that box appears twice.
                string[][] pairs = { new[] { "chkIgnore", "txtKeyword" }, new[] { "chkDamageTarget", "txtDamageTarget" },
                    new[] { "chkHealTarget", "txtHealTarget" }, new[] { "chkESP", "txtESP" }, new[] { "chkESP", "txtESPN" } };
                foreach (string[] p in pairs) {
                    CheckBox box = UI.Get<CheckBox>(f, p[0]);
                    box.Checked = true;
                    // Checking a box clears its text box's ReadOnly and unchecking sets it again;
                    // the text box name serves as the assertion message.
                    Assert.False(UI.Get<TextBox>(f, p[1]).ReadOnly, p[1]);
                    box.Checked = false;
                    Assert.True(UI.Get<TextBox>(f, p[1]).ReadOnly, p[1]);
                }
            }
        }

        [Fact]
        public void ConsoleLineShowsWholeOnDoubleClick() {
            using (Form1 f = UI.Open()) {
                ListBox info = UI.Get<ListBox>(f, "lstInfo");
                // A long command-line entry with its timestamp; double-clicking the selected row
                // must yield the whole entry unchanged.
                info.Items.Add("12:00:00 命令行参数已生成: \"/tmp/inv.json\" \"/tmp/inv.xls\" -M \"破势,4#暴击,2\"");
                info.SelectedIndex = 0;
                // A click count of 2 marks a double click, and the handler is invoked directly
                // instead of simulating mouse input.
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0);
                Assert.Equal(new[] { info.Items[0].ToString() }, UI.Run(() => UI.Call(info, "OnMouseDoubleClick", e)));
            }
        }
    }
}
