/*
 * Collects calculation settings in the form's controls, turns them into a command line for
 * cal_mitama.exe in the application folder, runs that program on a BackgroundWorker and streams
 * its output lines into lstInfo. The settings can also be written as one line of flag text to a
 * .msf file and read back, or picked from named presets in Preset.psf, which are loaded into a
 * context menu when the form loads. The placeholder text "未指定" marks an unset selection, and the
 * load, save and calculate paths all test for it. The result file path is derived from the input
 * path in two places, and both must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CMUI {
    public partial class Form1 : Form {
        public Form1() {
            InitializeComponent();
        }

        /// <summary>
        /// Matches AddListItem's signature so the call can be marshalled to the UI thread with
        /// Invoke.
        /// </summary>
        private delegate void AddListItemDelegate(string Info);

        /// <summary>
        /// Called from the worker thread and from the process output callbacks as well as the UI
        /// thread. Invoke blocks the caller until the UI thread runs the call, so it finishes only
        /// while the UI thread is pumping messages.
        /// </summary>
        private void AddListItem(string Info) {
            if (InvokeRequired) {
                Invoke(new AddListItemDelegate(AddListItem), new object[] { Info });
            }
            else {
                lstInfo.Items.Add(DateTime.Now.ToLongTimeString() + " " + Info);
                // Selecting the newest item keeps the list scrolled to the latest line.
                lstInfo.SelectedIndex = lstInfo.Items.Count - 1;
            }
        }

        /// <summary>
        /// Builds one argument under the usual Windows command-line parsing rules. Backslashes that
        /// come before a quote are doubled and the quote is escaped. Trailing backslashes are
        /// doubled so the closing quote is not escaped. Example: a\"b becomes "a\\\"b", and C:\dir\
        /// becomes "C:\dir\\".
        /// </summary>
        private static string QuoteArgument(string value) {
            string escaped = Regex.Replace(value, @"(\\*)""", "$1$1\\\"");
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        /// <summary>
        /// Every control is reset to its default first, so any flag missing from the scheme leaves
        /// its default in place instead of an earlier value. These defaults are the states that
        /// SaveMitamaString leaves out.
        /// </summary>
        private void LoadMitamaSet(string MitamaSetString) {
            lnkSelMitamaSet.Text = "未指定";
            lstLimit.Items.Clear();
            lstUpLimit.Items.Clear();
            chkAllSuit.Checked = true;
            chkAttackOnly.Checked = false;
            chkDamageTarget.Checked = false;
            txtDamageTarget.Clear();
            chkHealTarget.Checked = false;
            txtHealTarget.Clear();
            chkIgnore.Checked = false;
            txtKeyword.Clear();
            chkESP.Checked = false;
            txtESP.Clear();
            txtESPN.Clear();
            lnkProp2.Text = "未指定";
            lnkProp4.Text = "未指定";
            lnkProp6.Text = "未指定";
            // The scheme is split on both spaces and hyphens, so a value holding either character
            // is cut into separate tokens. Each switch case then reads tokens[i + 1] as its value,
            // so a flag that needs a value must not be the last token.
            string[] tokens = MitamaSetString.Split(" -".ToCharArray());
            for (int i = 0; i < tokens.Length; i++) {
                // Leading " -" and adjacent separators produce empty tokens. For example, " -M X"
                // splits into "", "", "M", "X".
                if (tokens[i].Trim() == "") continue;
                // Matching is exact and case-sensitive. Tokens that match no case, values
                // included, are passed over.
                switch (tokens[i]) {
                    case "2":
                    case "2P":
                        lnkProp2.Text = tokens[i + 1];
                        break;
                    case "4":
                    case "4P":
                        lnkProp4.Text = tokens[i + 1];
                        break;
                    case "6":
                    case "6P":
                        lnkProp6.Text = tokens[i + 1];
                        break;
                    case "A":
                    case "AO":
                        // A bare AO at the very end means true. Otherwise any following token
                        // except "false" means true. SaveMitamaString writes " -AO" with no value,
                        // so " -AO -ESP x" gives the empty token after AO, and the box ends up
                        // checked.
                        if (i == tokens.Length - 1) {
                            chkAttackOnly.Checked = true;
                            break;
                        }
                        chkAttackOnly.Checked = (tokens[i + 1].ToLower() != "false");
                        break;
                    case "D":
                    case "DL":
                        chkDamageTarget.Checked = true;
                        txtDamageTarget.Text = tokens[i + 1];
                        break;
                    case "H":
                    case "HL":
                        chkHealTarget.Checked = true;
                        txtHealTarget.Text = tokens[i + 1];
                        break;
                    case "I":
                    case "IG":
                        chkIgnore.Checked = true;
                        txtKeyword.Text = tokens[i + 1];
                        break;
                    case "M":
                        lnkSelMitamaSet.Text = tokens[i + 1];
                        break;
                    case "P":
                        // Limits are joined with '#' on save, so a single limit with a decimal
                        // point such as "速度,12.5" stays whole.
                        lstLimit.Items.AddRange(tokens[i + 1].Split("#".ToCharArray()));
                        break;
                    case "U":
                    case "UP":
                        lstUpLimit.Items.AddRange(tokens[i + 1].Split("#".ToCharArray()));
                        break;
                    case "S":
                    case "AS":
                        // The reverse of AO: a bare AS means false, and only the word "true"
                        // checks the box. In " -AS -AO", the empty token after AS is not "true",
                        // so the box is unchecked.
                        if (i == tokens.Length - 1) {
                            chkAllSuit.Checked = false;
                            break;
                        }
                        chkAllSuit.Checked = (tokens[i + 1].ToLower() == "true");
                        break;
                    case "E":
                    case "ESP":
                        chkESP.Checked = true;
                        txtESP.Text = tokens[i + 1];
                        break;
                    case "N":
                    case "ESPN":
                        txtESPN.Text = tokens[i + 1];
                        break;
                }
            }
        }

        /// <summary>
        /// Writes flags only for non-default states, as an unquoted line that starts with a space.
        /// LoadMitamaSet reads it back in any flag order. AS and AO are written without values and
        /// rely on the bare-flag rules in LoadMitamaSet.
        /// </summary>
        private string SaveMitamaString() {
            StringBuilder sb = new StringBuilder();
            if(lnkSelMitamaSet.Text != "未指定") sb.Append(" -M " + lnkSelMitamaSet.Text);
            if(lstLimit.Items.Count > 0) {
                sb.Append(" -P ");
                for (int i = 0; i < lstLimit.Items.Count; i++) {
                    if (i > 0) sb.Append("#");
                    sb.Append(lstLimit.Items[i].ToString());
                }
            }
            if (lstUpLimit.Items.Count > 0) {
                sb.Append(" -UP ");
                for (int i = 0; i < lstUpLimit.Items.Count; i++) {
                    if (i > 0) sb.Append("#");
                    sb.Append(lstUpLimit.Items[i].ToString());
                }
            }
            if(lnkProp2.Text != "未指定") sb.Append(" -2P " + lnkProp2.Text);
            if(lnkProp4.Text != "未指定") sb.Append(" -4P " + lnkProp4.Text);
            if(lnkProp6.Text != "未指定") sb.Append(" -6P " + lnkProp6.Text);
            // IG is skipped when the keyword is blank, but DL and HL are written even with empty
            // text. On reload, that checks the box and sets the text to the empty token that
            // follows.
            if (chkIgnore.Checked && txtKeyword.Text.Trim() != "") sb.Append(" -IG " + txtKeyword.Text);
            if (chkDamageTarget.Checked) sb.Append(" -DL " + txtDamageTarget.Text);
            if (chkHealTarget.Checked) sb.Append(" -HL " + txtHealTarget.Text);
            if (!chkAllSuit.Checked) sb.Append(" -AS");
            if (chkAttackOnly.Checked) sb.Append(" -AO");
            if (chkESP.Checked) {
                if(txtESP.Text.Trim() != "") sb.Append(" -ESP " + txtESP.Text);
                if(txtESPN.Text.Trim() != "") sb.Append(" -ESPN " + txtESPN.Text);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Preset.psf is read in pairs of lines, a name and then its scheme. A later duplicate name
        /// replaces the earlier scheme. StringDictionary lowercases keys, so names that differ only
        /// in case merge, and the menu shows lowercased names in the dictionary's own order, not
        /// the file order.
        /// </summary>
        private void LoadPresets() {
            StringDictionary dicPre = new StringDictionary();
            if (File.Exists(Path.Combine(Application.StartupPath, "Preset.psf"))) {
                StreamReader sr = null;
                try {
                    sr = new StreamReader(Path.Combine(Application.StartupPath, "Preset.psf"));
                    while (!sr.EndOfStream) {
                        string keyname = sr.ReadLine();
                        string setstr = sr.ReadLine();
                        // With an odd number of lines, the last name gets a null scheme. Clicking
                        // that item then throws inside Item_Click, which reports the failure.
                        if (!dicPre.ContainsKey(keyname)) dicPre.Add(keyname, setstr);
                        else dicPre[keyname] = setstr;
                    }
                    sr.Close();
                    foreach (string kn in dicPre.Keys) {
                        ToolStripItem tsi = cmsPreSet.Items.Add(kn);
                        tsi.Tag = dicPre[kn];
                        tsi.Click += Item_Click;
                    }
                }
                catch (Exception) {
                    // A read error here ends loading with no message, so no presets are added.
                    if(sr != null) sr.Close();
                }
            }
        }

        /// <summary>
        /// Selecting the first property in both combo boxes keeps SelectedItem non-null for the add
        /// handlers, which call SelectedItem.ToString().
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            LoadPresets();
            cboPropSel.SelectedIndex = 0;
            cboUpPropSel.SelectedIndex = 0;
            this.Text += " - " + Application.ProductVersion;
        }

        private void lnkSelectFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.CheckFileExists = true;
            ofd.Multiselect = false;
            ofd.Filter = "Excel文档(*.xls)|*.xls|御魂导出结果文件(*.json)|*.json";
            ofd.FilterIndex = 0;
            ofd.InitialDirectory = Application.StartupPath;
            // On cancel the text goes back to the placeholder, which lnkCalc treats as no file
            // chosen.
            if (ofd.ShowDialog(this) == DialogResult.OK) {
                lnkSelectFile.Text = ofd.FileName;
            }
            else {
                lnkSelectFile.Text = "尚未选定输入文件.";
            }
        }

        private void lstInfo_MouseDoubleClick(object sender, MouseEventArgs e) {
            if(lstInfo.SelectedIndex > -1)
                MessageBox.Show(this, lstInfo.SelectedItem.ToString(), "详细信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void lnkSelMitamaSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            frmMitamaSel f = new frmMitamaSel();
            // The dialog is pre-filled only when a set has already been chosen.
            if(lnkSelMitamaSet.Text != "未指定") f.SelectedMitama = lnkSelMitamaSet.Text;
            if (f.ShowDialog(this) == DialogResult.OK) {
                lnkSelMitamaSet.Text = f.SelectedMitama;
            }
        }

        private void lnkProp2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            frmPropSel f = new frmPropSel();
            // The 4 and 6 handlers below follow the same steps. The current link text, placeholder
            // included, is handed to the dialog as its starting selection.
            f.SetLocation(2);
            f.Text += " - 2号位";
            f.SelectedProps = lnkProp2.Text;
            if (f.ShowDialog(this) == DialogResult.OK) {
                lnkProp2.Text = f.SelectedProps;
            }
        }

        private void lnkProp4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            frmPropSel f = new frmPropSel();
            f.SetLocation(4);
            f.Text += " - 4号位";
            f.SelectedProps = lnkProp4.Text;
            if (f.ShowDialog(this) == DialogResult.OK) {
                lnkProp4.Text = f.SelectedProps;
            }
        }

        private void lnkProp6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            frmPropSel f = new frmPropSel();
            f.SetLocation(6);
            f.Text += " - 6号位";
            f.SelectedProps = lnkProp6.Text;
            if (f.ShowDialog(this) == DialogResult.OK) {
                lnkProp6.Text = f.SelectedProps;
            }
        }

        /// <summary>
        /// Checks for an input file and disables the input groups. It then builds the arguments in
        /// this order: quoted input path, quoted result path, then the flags. After the runner
        /// returns, it re-enables the groups on every branch, since no branch returns early after
        /// the first check.
        /// </summary>
        private void lnkCalc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // A path chosen through the dialog always holds the system's directory separator,
            // while the placeholder text does not, so this checks whether a file has been picked.
            if (!lnkSelectFile.Text.Contains(Path.DirectorySeparatorChar)) {
                MessageBox.Show(this, "请先选择输入文件!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            lstInfo.Items.Clear();
            grpInput.Enabled = false;
            grpFilter.Enabled = false;
            grpLimit.Enabled = false;
            grpUpLimit.Enabled = false;
            grpESP.Enabled = false;
            lnkCalc.Enabled = false;
            lnkOpenResult.Enabled = false;

            string fileResult;
            StringBuilder sb = new StringBuilder();
            sb.Append("\"" + lnkSelectFile.Text + "\"");
            AddListItem("输入文件 - " + lnkSelectFile.Text);
            // The result path comes from the input path. For "C:\a\b.xls", inserting at Length-4
            // gives "C:\a\b-result.xls". Any other path is assumed to end in ".json" (five
            // characters), so "C:\a\b.json" becomes "C:\a\b.xls". lnkOpenResult repeats this
            // logic.
            if (lnkSelectFile.Text.EndsWith("xls", StringComparison.OrdinalIgnoreCase)) fileResult = lnkSelectFile.Text.Insert(lnkSelectFile.Text.Length - 4, "-result");
            else fileResult = lnkSelectFile.Text.Substring(0, lnkSelectFile.Text.Length - 5) + ".xls";
            sb.Append(" \"" + fileResult + "\"");
            int valuesStart = sb.Length;
            if (lnkSelMitamaSet.Text != "未指定") {
                // Unlike SaveMitamaString, every value here goes through QuoteArgument, so spaces
                // and hyphens inside values reach cal_mitama.exe intact.
                sb.Append(" -M " + QuoteArgument(lnkSelMitamaSet.Text));
            }
            if (lstLimit.Items.Count > 0) {
                sb.Append(" -P " + QuoteArgument(string.Join("#", lstLimit.Items.Cast<object>())));
            }
            if (lstUpLimit.Items.Count > 0) {
                sb.Append(" -UP " + QuoteArgument(string.Join("#", lstUpLimit.Items.Cast<object>())));
            }
            if (lnkProp2.Text != "未指定") sb.Append(" -2P " + QuoteArgument(lnkProp2.Text));
            if (lnkProp4.Text != "未指定") sb.Append(" -4P " + QuoteArgument(lnkProp4.Text));
            if (lnkProp6.Text != "未指定") sb.Append(" -6P " + QuoteArgument(lnkProp6.Text));
            if (chkIgnore.Checked && txtKeyword.Text.Trim() != "") sb.Append(" -IG " + QuoteArgument(txtKeyword.Text));
            if (chkDamageTarget.Checked) sb.Append(" -DL " + QuoteArgument(txtDamageTarget.Text));
            if (chkHealTarget.Checked) sb.Append(" -HL " + QuoteArgument(txtHealTarget.Text));
            // Here AS and AO carry explicit False and True values, unlike the bare flags in a
            // saved scheme.
            if (!chkAllSuit.Checked) sb.Append(" -AS False");
            if (chkAttackOnly.Checked) sb.Append(" -AO True");
            if (chkESP.Checked) {
                // When the box is checked, both values are passed even if blank, whereas
                // SaveMitamaString drops blank ones.
                sb.Append(" -ESP " + QuoteArgument(txtESP.Text));
                sb.Append(" -ESPN " + QuoteArgument(txtESPN.Text));
            }
            // Full-width commas typed with a Chinese input method are turned into ASCII commas
            // in the values after the two file paths, which stay as they are.
            sb.Replace('，', ',', valuesStart, sb.Length - valuesStart);
            AddListItem("命令行参数已生成: " + sb.ToString());
            string calPath = Path.Combine(Application.StartupPath, "cal_mitama.exe");
            // The executable and input file are checked only after the controls are disabled. The
            // final block still re-enables them when either check fails.
            if (!File.Exists(calPath)) {
                MessageBox.Show(this, "未找到cal_mitama.exe, 请确认已将该文件与CMUI.exe放置在同一文件夹中!"
                    , "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (!File.Exists(lnkSelectFile.Text)) {
                MessageBox.Show(this, "未找到指定的输入文件!"
                    , "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = calPath;
                psi.Arguments = sb.ToString();
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                psi.CreateNoWindow = true;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                // The worker runs the process while the UI thread loops on Application.DoEvents
                // until IsBusy clears. Pumping messages in that loop lets the worker's Invoke
                // calls into AddListItem finish. The result check below runs only after the
                // process has ended.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += CalWorker_DoWork;
                bw.RunWorkerAsync(psi);
                while (bw.IsBusy) Application.DoEvents();
                if (File.Exists(fileResult)) AddListItem("输出文件 - " + fileResult);
                else AddListItem("输出文件未生成,请检查错误原因并重新尝试计算.");
            }
            grpESP.Enabled = true;
            grpInput.Enabled = true;
            grpFilter.Enabled = true;
            grpLimit.Enabled = true;
            grpUpLimit.Enabled = true;
            lnkCalc.Enabled = true;
            lnkOpenResult.Enabled = true;
        }

        /// <summary>
        /// Runs on a worker thread with the ProcessStartInfo passed through RunWorkerAsync. Output
        /// and error lines arrive through the async read events. The parameterless WaitForExit also
        /// waits for those redirected streams to be drained, so the timing line is logged after all
        /// output lines.
        /// </summary>
        private void CalWorker_DoWork(object sender, DoWorkEventArgs e) {
            AddListItem("运算开始.");
            DateTime st = DateTime.Now;
            Process p = new Process();
            p.StartInfo = (ProcessStartInfo)e.Argument;
            p.OutputDataReceived += CalProcess_OutputDataReceived;
            p.ErrorDataReceived += CalProcess_ErrorDataReceived;
            p.Start();
            p.BeginErrorReadLine();
            p.BeginOutputReadLine();
            p.WaitForExit();
            p.Close();
            // Elapsed time is wall-clock seconds from just before the process is created until
            // after it is closed.
            AddListItem("运算结束,耗时 " + (DateTime.Now - st).TotalSeconds.ToString() + " 秒.");
        }

        private void CalProcess_ErrorDataReceived(object sender, DataReceivedEventArgs e) {
            // A null Data marks the end of the stream. Empty lines are also dropped.
            if (!string.IsNullOrEmpty(e.Data)) AddListItem(e.Data);
        }

        private void CalProcess_OutputDataReceived(object sender, DataReceivedEventArgs e) {
            if (!string.IsNullOrEmpty(e.Data)) AddListItem(e.Data);
        }

        private void lnkOpenResult_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            string fileResult;
            // Must derive the path the same way as lnkCalc_LinkClicked, or this handler looks for
            // a file that the calculation never wrote.
            if (lnkSelectFile.Text.EndsWith("xls", StringComparison.OrdinalIgnoreCase)) fileResult = lnkSelectFile.Text.Insert(lnkSelectFile.Text.Length - 4, "-result");
            else fileResult = lnkSelectFile.Text.Substring(0, lnkSelectFile.Text.Length - 5) + ".xls";
            if (File.Exists(fileResult)) {
                try {
                    // Opens the file with the program associated with its extension in the shell.
                    // Any failure is shown to the user.
                    Process.Start(fileResult);
                }
                catch (Exception ex) {
                    MessageBox.Show(this, "打开结果文件失败!\r\n\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else {
                MessageBox.Show(this, "未找到结果文件,请确认已经过运算且未对结果文件进行更改!", "提示"
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void lnkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The duplicate check compares the text before the first comma of each
            // "property,value" item with the selected property.
            foreach(object obj in lstLimit.Items) {
                if (obj.ToString().Substring(0, obj.ToString().IndexOf(',')) == cboPropSel.SelectedItem.ToString()) {
                    MessageBox.Show(this, "指定的属性已经存在,请先移除后再进行添加!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // Allows at most four digits after the last dot. For "1.23456", 7-1=6 is over 5 and is
            // rejected. For "1.2345", 6-1=5 is accepted.
            if (txtValue.Text.Contains(".")) {
                if (txtValue.Text.Length - txtValue.Text.LastIndexOf('.') > 5) {
                    MessageBox.Show(this, "请输入有效的数值,小数位数最多为4位!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            float fv = 0f;
            // TryParse only validates, using the current culture. The typed text, not the parsed
            // number, is stored, so "12.50" stays as entered.
            if (!float.TryParse(txtValue.Text, out fv)) {
                MessageBox.Show(this, "请输入有效的数值,小数位数最多为4位!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            lstLimit.Items.Add(cboPropSel.SelectedItem.ToString() + "," + txtValue.Text);
            txtValue.Clear();
        }

        private void lnkRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if(lstLimit.SelectedIndex > -1)
                lstLimit.Items.RemoveAt(lstLimit.SelectedIndex);
        }

        private void lnkClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            lstLimit.Items.Clear();
        }

        /// <summary>
        /// Mirrors lnkAdd_LinkClicked for the upper-limit list, with the same duplicate and decimal
        /// rules.
        /// </summary>
        private void lnkUpAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            foreach (object obj in lstUpLimit.Items) {
                if (obj.ToString().Substring(0, obj.ToString().IndexOf(',')) == cboUpPropSel.SelectedItem.ToString()) {
                    MessageBox.Show(this, "指定的属性已经存在,请先移除后再进行添加!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            if (txtUpValue.Text.Contains(".")) {
                if (txtUpValue.Text.Length - txtUpValue.Text.LastIndexOf('.') > 5) {
                    MessageBox.Show(this, "请输入有效的数值,小数位数最多为4位!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            float fv = 0f;
            if (!float.TryParse(txtUpValue.Text, out fv)) {
                MessageBox.Show(this, "请输入有效的数值,小数位数最多为4位!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            lstUpLimit.Items.Add(cboUpPropSel.SelectedItem.ToString() + "," + txtUpValue.Text);
            txtUpValue.Clear();
        }

        private void lnkUpRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (lstUpLimit.SelectedIndex > -1) lstUpLimit.Items.RemoveAt(lstUpLimit.SelectedIndex);
        }

        private void lnkUpClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            lstUpLimit.Items.Clear();
        }

        /// <summary>
        /// Only the first line of the file is read as the scheme. An empty file gives a null line,
        /// and LoadMitamaSet then throws, which is reported as a read failure.
        /// </summary>
        private void lnkLoadSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.CheckFileExists = true;
            ofd.Multiselect = false;
            ofd.Filter = "御魂配置方案文件(*.msf)|*.msf";
            ofd.FilterIndex = 0;
            ofd.InitialDirectory = Application.StartupPath;
            if (ofd.ShowDialog(this) == DialogResult.OK) {
                StreamReader sr = null;
                try {
                    sr = new StreamReader(ofd.FileName);
                    LoadMitamaSet(sr.ReadLine());
                    sr.Close();
                    MessageBox.Show(this, "加载方案文件成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex) {
                    if (sr != null) sr.Close();
                    MessageBox.Show(this, "读取方案文件失败!\r\n\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Writes the scheme as a single line, matching the single ReadLine in
        /// lnkLoadSet_LinkClicked.
        /// </summary>
        private void lnkSaveSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.ValidateNames = true;
            sfd.CheckPathExists = true;
            sfd.CreatePrompt = true;
            sfd.OverwritePrompt = true;
            sfd.Filter = "御魂配置方案文件(*.msf)|*.msf";
            sfd.FilterIndex = 0;
            sfd.AddExtension = true;
            sfd.InitialDirectory = Application.StartupPath;
            if (sfd.ShowDialog(this) == DialogResult.OK) {
                StreamWriter sw = null;
                try {
                    sw = new StreamWriter(sfd.FileName);
                    sw.WriteLine(SaveMitamaString());
                    sw.Close();
                    MessageBox.Show(this, "保存方案文件成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex) {
                    if (sw != null) sw.Close();
                    MessageBox.Show(this, "保存方案文件失败!\r\n\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void lnkPreSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The menu is filled once at load by LoadPresets. It opens at an offset from the link.
            if (cmsPreSet.Items.Count > 0) cmsPreSet.Show(lnkPreSet, 75, 15);
            else MessageBox.Show(this, "没有可供使用的预设方案!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Each menu item's Tag holds its scheme string. Any exception thrown while applying it is
        /// shown instead of being raised.
        /// </summary>
        private void Item_Click(object sender, EventArgs e) {
            try {
                LoadMitamaSet((sender as ToolStripItem).Tag.ToString());
                MessageBox.Show(this, "加载预设方案成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) {
                MessageBox.Show(this, "加载预设方案失败!\r\n\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// These handlers also fire when LoadMitamaSet changes Checked, so a loaded scheme leaves
        /// its text boxes editable. CheckedChanged fires only when the value actually changes.
        /// </summary>
        private void chkIgnore_CheckedChanged(object sender, EventArgs e) {
            txtKeyword.ReadOnly = !chkIgnore.Checked;
        }

        private void chkDamageTarget_CheckedChanged(object sender, EventArgs e) {
            txtDamageTarget.ReadOnly = !chkDamageTarget.Checked;
        }

        private void chkHealTarget_CheckedChanged(object sender, EventArgs e) {
            txtHealTarget.ReadOnly = !chkHealTarget.Checked;
        }

        /// <summary>
        /// One checkbox controls both boxes, as lnkCalc_LinkClicked passes ESP and ESPN together.
        /// </summary>
        private void chkESP_CheckedChanged(object sender, EventArgs e) {
            txtESP.ReadOnly = !chkESP.Checked;
            txtESPN.ReadOnly = !chkESP.Checked;
        }
    }
}
