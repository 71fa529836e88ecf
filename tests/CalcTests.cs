/*
 * Drives the main window's calculate and open-result links end to end by setting controls directly
 * and clicking links by name. The first test picks an input file, sets a mitama set, a limit and
 * the attack-only flag, and runs the calculation. It then checks the log lines in order and that a
 * result file named after the input, with the .xls extension, sits beside it. The other tests
 * check the text each refusal yields: no input chosen, the calculator executable absent from the
 * startup folder, the input file deleted, and no result file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CMUI.Tests {
    public class CalcTests {
        [Fact]
        public void CalcRunsCalculatorAndLogsItsOutput() {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string input = Path.Combine(dir, "inv.json");
            File.WriteAllText(input, "{}");
            using (Form1 f = UI.Open()) {
                UI.Run(() => UI.Click(f, "lnkSelectFile"), d => UI.PickFile(d, input));
                Assert.Equal(input, UI.Get<LinkLabel>(f, "lnkSelectFile").Text);
                UI.Get<LinkLabel>(f, "lnkSelMitamaSet").Text = "破势,4#暴击,2";
                UI.Get<TextBox>(f, "txtValue").Text = "90";
                UI.Click(f, "lnkAdd");
                UI.Get<CheckBox>(f, "chkAttackOnly").Checked = true;
                Assert.Empty(UI.Run(() => UI.Click(f, "lnkCalc")));
                string result = Path.Combine(dir, "inv.xls");
                // Each log entry starts with a timestamp and a space, as in 12:00:00 运算开始., so
                // cutting after the first space leaves only the message and the comparison does
                // not depend on the clock.
                string[] log = UI.Get<ListBox>(f, "lstInfo").Items.Cast<object>().Select(o => o.ToString().Substring(o.ToString().IndexOf(' ') + 1)).ToArray();
                // The input holds {} and so is two bytes, which gives the size line; the -P
                // argument is the limit entry 暴击,90 created by the add click above from the
                // combo's first property and the value 90.
                Assert.Equal(new[] {
                    "输入文件 - " + input,
                    "命令行参数已生成: \"" + input + "\" \"" + result + "\" -M \"破势,4#暴击,2\" -P \"暴击,90\" -AO True",
                    "运算开始.",
                    "参数 -M: 破势,4#暴击,2",
                    "参数 -P: 暴击,90",
                    "参数 -AO: True",
                    "输入文件大小: 2 字节" }, log.Take(7));
                // The elapsed time varies from run to run, so only the prefix is fixed.
                Assert.StartsWith("运算结束,耗时 ", log[7]);
                Assert.Equal("输出文件 - " + result, log[8]);
                Assert.True(File.Exists(result));
            }
        }

        [Fact]
        public void CalcRefusesWithoutInputOrCalculator() {
            string input = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".json");
            File.WriteAllText(input, "{}");
            string cal = Path.Combine(Application.StartupPath, "cal_mitama.exe");
            using (Form1 f = UI.Open()) {
                Assert.Equal(new[] { "请先选择输入文件!" }, UI.Run(() => UI.Click(f, "lnkCalc")));
                UI.Get<LinkLabel>(f, "lnkSelectFile").Text = input;
                // The executable is renamed rather than deleted, and the finally block renames it
                // back, so a failed assertion cannot leave the folder without it for later tests.
                File.Move(cal, cal + ".away");
                try {
                    Assert.Equal(new[] { "未找到cal_mitama.exe, 请确认已将该文件与CMUI.exe放置在同一文件夹中!" }, UI.Run(() => UI.Click(f, "lnkCalc")));
                }
                finally {
                    File.Move(cal + ".away", cal);
                }
                File.Delete(input);
                // The executable is back in place here, so only the deleted input can produce this
                // text.
                Assert.Equal(new[] { "未找到指定的输入文件!" }, UI.Run(() => UI.Click(f, "lnkCalc")));
            }
        }

        [Fact]
        public void OpenResultReportsMissingResultAndFailureToOpen() {
            // The expected result path inserts -result before the four-character extension, so
            // abc.XLS becomes abc-result.XLS. Nothing is written there before the first click, so
            // that click must report the result as missing.
            string input = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".XLS");
            using (Form1 f = UI.Open()) {
                UI.Get<LinkLabel>(f, "lnkSelectFile").Text = input;
                Assert.Equal(new[] { "未找到结果文件,请确认已经过运算且未对结果文件进行更改!" }, UI.Run(() => UI.Click(f, "lnkOpenResult")));
                // The result of an upper-case .XLS input is found, but Mono cannot hand a document
                // that is not executable to another program.
                File.WriteAllText(input.Insert(input.Length - 4, "-result"), "");
                Assert.StartsWith("打开结果文件失败!", UI.Run(() => UI.Click(f, "lnkOpenResult")).Single());
            }
        }
    }
}
