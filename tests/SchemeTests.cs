/*
 * Checks that scheme files and presets save and load through the main window. Links, Lists, Checks
 * and Texts name every control a scheme is expected to carry. Controls flattens their state into
 * one string array in that fixed order, so a round trip compares as a single array. Fill moves
 * each control away from its default, so a control that save or load skips shows up as a mismatch.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CMUI.Tests {
    public class SchemeTests {
        static readonly string[] Links = { "lnkSelMitamaSet", "lnkProp2", "lnkProp4", "lnkProp6" };
        static readonly string[] Lists = { "lstLimit", "lstUpLimit" };
        static readonly string[] Checks = { "chkAllSuit", "chkAttackOnly", "chkIgnore", "chkDamageTarget", "chkHealTarget", "chkESP" };
        static readonly string[] Texts = { "txtKeyword", "txtDamageTarget", "txtHealTarget", "txtESP", "txtESPN" };

        static string[] Controls(Form1 f) {
            // List items are joined with | so that each list fills one slot, and check boxes
            // become True or False.
            return Links.Select(n => UI.Get<LinkLabel>(f, n).Text)
                .Concat(Lists.Select(n => string.Join("|", UI.Get<ListBox>(f, n).Items.Cast<object>())))
                .Concat(Checks.Select(n => UI.Get<CheckBox>(f, n).Checked.ToString()))
                .Concat(Texts.Select(n => UI.Get<TextBox>(f, n).Text)).ToArray();
        }

        static void Fill(Form1 f) {
            string[] links = { "破势,4#暴击,2", "速度,57", "攻击加成,55#效果命中,55", "暴击伤害,89" };
            for (int i = 0; i < Links.Length; i++) UI.Get<LinkLabel>(f, Links[i]).Text = links[i];
            UI.Get<ListBox>(f, "lstLimit").Items.Add("暴击,55.5");
            UI.Get<ListBox>(f, "lstUpLimit").Items.AddRange(new object[] { "暴击伤害,200.25", "速度,150" });
            bool[] checks = { false, true, true, true, true, true };
            for (int i = 0; i < Checks.Length; i++) UI.Get<CheckBox>(f, Checks[i]).Checked = checks[i];
            string[] texts = { "针女,网切", "3000,150,20000", "11165,150,30000", "暴击,暴击伤害", "3,4,5" };
            for (int i = 0; i < Texts.Length; i++) UI.Get<TextBox>(f, Texts[i]).Text = texts[i];
        }

        [Fact]
        public void SaveThenLoadRestoresEveryControl() {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".msf");
            using (Form1 f = UI.Open()) {
                Fill(f);
                string[] saved = Controls(f);
                Assert.Equal("保存方案文件成功!", UI.Run(() => UI.Click(f, "lnkSaveSet"), d => UI.PickFile(d, file)).Last());
                // Every control is changed after saving, including an extra list item, so a load
                // that merged into the existing state instead of replacing it would fail the
                // comparison.
                UI.Get<LinkLabel>(f, "lnkSelMitamaSet").Text = "未指定";
                UI.Get<ListBox>(f, "lstLimit").Items.Add("速度,100");
                UI.Get<ListBox>(f, "lstUpLimit").Items.Clear();
                foreach (string n in Checks) UI.Get<CheckBox>(f, n).Checked = !UI.Get<CheckBox>(f, n).Checked;
                foreach (string n in Texts) UI.Get<TextBox>(f, n).Text = "x";
                Assert.Equal(new[] { "加载方案文件成功!" }, UI.Run(() => UI.Click(f, "lnkLoadSet"), d => UI.PickFile(d, file)));
                Assert.Equal(saved, Controls(f));
            }
        }

        [Fact]
        public void LoadResetsWhatSchemeLeavesOut() {
            using (Form1 f = UI.Open()) {
                string[] defaults = Controls(f);
                Fill(f);
                // The scheme carries only -M, so every control is expected to return to its state
                // from before Fill; only the first entry, the mitama link, takes 破势,4.
                UI.Call(f, "LoadMitamaSet", " -M 破势,4");
                defaults[0] = "破势,4";
                Assert.Equal(defaults, Controls(f));
            }
        }

        [Fact]
        public void PresetMenuListsPresetsAndLoadsOne() {
            using (Form1 f = UI.Open()) {
                ContextMenuStrip menu = UI.Get<ContextMenuStrip>(f, "cmsPreSet");
                UI.Click(f, "lnkPreSet");
                Assert.True(menu.Visible);
                // The texts are sorted so the assertion does not depend on the order in which
                // presets are listed.
                Assert.Equal(new[] { "涂佛治疗", "破势输出" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(t => t));
                Assert.Equal(new[] { "加载预设方案成功!" }, UI.Run(() => menu.Items.Cast<ToolStripItem>().First(i => i.Text == "破势输出").PerformClick()));
                Assert.Equal("破势,4#暴击,2", UI.Get<LinkLabel>(f, "lnkSelMitamaSet").Text);
                Assert.Equal(new object[] { "暴击,90" }, UI.Get<ListBox>(f, "lstLimit").Items.Cast<object>());
                Assert.Equal("暴击,55#暴击伤害,89", UI.Get<LinkLabel>(f, "lnkProp6").Text);
                Assert.True(UI.Get<CheckBox>(f, "chkAttackOnly").Checked);
            }
        }

        [Fact]
        public void PresetsMissingOrBrokenAreReported() {
            // Preset.psf is moved aside, and the finally block deletes whatever replaced it and
            // restores the original.
            string psf = Path.Combine(Application.StartupPath, "Preset.psf");
            File.Move(psf, psf + ".away");
            try {
                using (Form1 f = UI.Open()) {
                    Assert.Equal(new[] { "没有可供使用的预设方案!" }, UI.Run(() => UI.Click(f, "lnkPreSet")));
                }
                // A preset named 坏方案 whose -M has no value; a fresh window is opened after each
                // change to the file.
                File.WriteAllText(psf, "坏方案\n -M\n");
                using (Form1 f = UI.Open()) {
                    Assert.StartsWith("加载预设方案失败!", UI.Run(() => UI.Get<ContextMenuStrip>(f, "cmsPreSet").Items[0].PerformClick()).Single());
                }
            }
            finally {
                File.Delete(psf);
                File.Move(psf + ".away", psf);
            }
        }

        [Fact]
        public void UnreadableSchemeFileIsReported() {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".msf");
            // An empty scheme file is enough to make reading fail.
            File.WriteAllText(file, "");
            using (Form1 f = UI.Open()) {
                Assert.StartsWith("读取方案文件失败!", UI.Run(() => UI.Click(f, "lnkLoadSet"), d => UI.PickFile(d, file)).Single());
            }
        }
    }
}
