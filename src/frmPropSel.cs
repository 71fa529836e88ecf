/*
 * Lets the user edit a list of entries picked from a drop-down and exchanges it with the caller as
 * one '#'-joined string in SelectedProps. The caller sets SelectedProps and may call SetLocation
 * to add choices before showing the dialog. Load splits the string into the list box, and OK joins
 * the list back together, or stores the marker string when the list is empty. Cancel closes the
 * dialog without touching SelectedProps.
 */
using System;
using System.Windows.Forms;

namespace CMUI
{
	public class frmPropSel : System.Windows.Forms.Form
	{
		private string selectedProps;
		private System.Windows.Forms.ListBox lstSelectedProps;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboPropSel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel lnkAdd;
		private System.Windows.Forms.LinkLabel lnkRemove;
		private System.Windows.Forms.LinkLabel lnkClear;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmPropSel()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// Appends extra choices after the three designer ones for position numbers 2, 4 and 6; any
		/// other number adds nothing, and every call appends again.
		/// </summary>
		internal void SetLocation(int Location)
		{
			switch ( Location )
			{
				case 0:
				case 1:
				case 3:
				case 5:
					break;
				case 2:
					cboPropSel.Items.Add("速度,57");
					break;
				case 4:
					cboPropSel.Items.Add("效果命中,55");
					cboPropSel.Items.Add("效果抵抗,55");
					break;
				case 6:
					cboPropSel.Items.Add("暴击,55");
					cboPropSel.Items.Add("暴击伤害,89");
					break;
				default:
					break;
			}
		}

		public string SelectedProps
		{
			get{return selectedProps;}
			set{selectedProps = value;}
		}

		private void frmPropSel_Load(object sender, System.EventArgs e)
		{
			// SelectedProps must be set before showing: a null value fails here in Split, and the
			// marker string leaves the list empty.
			if ( selectedProps != "未指定" )
			{
				lstSelectedProps.Items.AddRange(selectedProps.Split(new char[]{'#'}));
			}

			// The designer adds three entries, so index 0 exists and lnkAdd always reads a valid
			// selection.
			cboPropSel.SelectedIndex = 0;
		}

		private void lnkAdd_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if ( lstSelectedProps.Items.Count > 0 )
			{
				for ( int i = 0; i < lstSelectedProps.Items.Count; i++ )
				{
					// Compares by text, so an entry loaded from SelectedProps also counts as a
					// duplicate.
					if ( lstSelectedProps.Items[ i ].ToString() == ( cboPropSel.Items[ cboPropSel.SelectedIndex ] ).ToString() )
					{
						MessageBox.Show( this, "指定的属性已经存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information );
						return;
					}
				}
			}
			lstSelectedProps.Items.Add( cboPropSel.Items[ cboPropSel.SelectedIndex ].ToString() );
		}

		private void lnkRemove_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if ( lstSelectedProps.SelectedIndex > -1 )
				lstSelectedProps.Items.RemoveAt( lstSelectedProps.SelectedIndex );
		}

		private void lnkClear_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			lstSelectedProps.Items.Clear();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// e.g. rows X and Y give "X#Y".
			if ( lstSelectedProps.Items.Count > 0 )
			{
				selectedProps = lstSelectedProps.Items[ 0 ].ToString();
				if ( lstSelectedProps.Items.Count > 1 )
				{
					for ( int i = 1; i < lstSelectedProps.Items.Count; i++ )
					{
						selectedProps += "#" + lstSelectedProps.Items[ i ].ToString();
					}
				}
			}
			else
				selectedProps = "未指定";

			// btnOk has no DialogResult set in the designer, so setting it here, after the string
			// is built, is what closes the dialog.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.lstSelectedProps = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cboPropSel = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lnkAdd = new System.Windows.Forms.LinkLabel();
			this.lnkRemove = new System.Windows.Forms.LinkLabel();
			this.lnkClear = new System.Windows.Forms.LinkLabel();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstSelectedProps
			// 
			this.lstSelectedProps.FormattingEnabled = true;
			this.lstSelectedProps.ItemHeight = 12;
			this.lstSelectedProps.Location = new System.Drawing.Point(8, 32);
			this.lstSelectedProps.Name = "lstSelectedProps";
			this.lstSelectedProps.Size = new System.Drawing.Size(152, 136);
			this.lstSelectedProps.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "已选定属性:";
			// 
			// cboPropSel
			// 
			this.cboPropSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPropSel.FormattingEnabled = true;
			this.cboPropSel.Items.AddRange(new object[] {
            "攻击加成,55",
            "生命加成,55",
            "防御加成,55"});
			this.cboPropSel.Location = new System.Drawing.Point(168, 32);
			this.cboPropSel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.cboPropSel.Name = "cboPropSel";
			this.cboPropSel.Size = new System.Drawing.Size(90, 20);
			this.cboPropSel.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(168, 8);
			this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 12);
			this.label2.TabIndex = 4;
			this.label2.Text = "备选属性:";
			// 
			// lnkAdd
			// 
			this.lnkAdd.AutoSize = true;
			this.lnkAdd.Location = new System.Drawing.Point(168, 64);
			this.lnkAdd.Name = "lnkAdd";
			this.lnkAdd.Size = new System.Drawing.Size(29, 12);
			this.lnkAdd.TabIndex = 6;
			this.lnkAdd.TabStop = true;
			this.lnkAdd.Text = "添加";
			this.lnkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAdd_LinkClicked);
			// 
			// lnkRemove
			// 
			this.lnkRemove.AutoSize = true;
			this.lnkRemove.Location = new System.Drawing.Point(200, 64);
			this.lnkRemove.Name = "lnkRemove";
			this.lnkRemove.Size = new System.Drawing.Size(29, 12);
			this.lnkRemove.TabIndex = 7;
			this.lnkRemove.TabStop = true;
			this.lnkRemove.Text = "移除";
			this.lnkRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRemove_LinkClicked);
			// 
			// lnkClear
			// 
			this.lnkClear.AutoSize = true;
			this.lnkClear.Location = new System.Drawing.Point(232, 64);
			this.lnkClear.Name = "lnkClear";
			this.lnkClear.Size = new System.Drawing.Size(29, 12);
			this.lnkClear.TabIndex = 8;
			this.lnkClear.TabStop = true;
			this.lnkClear.Text = "清空";
			this.lnkClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClear_LinkClicked);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(176, 112);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 9;
			this.btnOk.Text = "确定(&O)";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(176, 144);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "取消(&C)";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmPropSel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(267, 181);
			this.ControlBox = false;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lnkClear);
			this.Controls.Add(this.lnkRemove);
			this.Controls.Add(this.lnkAdd);
			this.Controls.Add(this.cboPropSel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lstSelectedProps);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmPropSel";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "选择属性";
			this.Load+=new System.EventHandler(this.frmPropSel_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
