/*
 * Lets the user build a list of picked names, each row worth 4 or 2 positions, and passes that
 * list in and out as one string through SelectedMitama. Load fills three context menus from
 * hard-coded tables. Entries of the grouped first menu go through MitamaItem_Click and add 4,
 * while the other two menus share MiscItem_Click and add 2. The byte selectedCount is the shared
 * running total: each add, remove and clear, and the setter, keep it equal to the sum of the
 * list's count column, and UpdateLabel shows it. The caller sets SelectedMitama before showing the
 * dialog and reads it after the OK button closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.ComponentModel;

namespace CMUI
{
	public class frmMitamaSel : System.Windows.Forms.Form
	{
		/// <summary>
		/// Running total of positions taken by the listed rows; the click handlers check it before
		/// adding a row, and the count label displays it.
		/// </summary>
		private byte selectedCount = 0;
		private System.Windows.Forms.LinkLabel lnkSelMitama;
		/// <summary>
		/// Maps a group key to names; NameValueCollection keeps several values under one repeated
		/// key, which is what builds the nested first menu.
		/// </summary>
		private NameValueCollection	mitamaSets;
		private System.Collections.Generic.List<string> bossSets;
		private System.Collections.Generic.List<string> miscSets;
		private System.Windows.Forms.LinkLabel lnkSelMisc;
		private System.Windows.Forms.ContextMenuStrip cmsMitama;
		private System.Windows.Forms.ContextMenuStrip cmsMisc;
		private System.Windows.Forms.LinkLabel lnkClear;
		private System.Windows.Forms.LinkLabel lnkRemove;
		private System.Windows.Forms.Label lblSelectedCount;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.LinkLabel lnkSelBoss;
		private System.Windows.Forms.ContextMenuStrip cmsBoss;
		private System.Windows.Forms.ImageList ilMitamas;
		private System.Windows.Forms.ListView lvSelected;
		private System.Windows.Forms.ColumnHeader chName;
		private System.Windows.Forms.ColumnHeader chNum;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmMitamaSel()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// Encodes rows as name,count pairs joined by '#'; e.g. a row X worth 4 and a row Y worth 2
		/// give "X,4#Y,2", and an empty list yields the fixed marker string instead.
		/// </summary>
		public string SelectedMitama
		{
			get
			{
				if ( lvSelected.Items.Count > 0 )
				{
					System.Text.StringBuilder sb = new System.Text.StringBuilder();
					for ( int i = 0; i < lvSelected.Items.Count; i++ )
					{
						if ( i > 0 )
							sb.Append( "#" );
						sb.Append( lvSelected.Items[ i ].Text + "," + lvSelected.Items[ i ].SubItems[ 1 ].Text );
					}
					return sb.ToString();
				}
				else
					return "未指定";
			}
			// Rebuilds the rows and the total from that format. Pieces without a comma are
			// skipped, so an empty string or the getter's marker string gives an empty list and a
			// total of 0, while a non-numeric count makes byte.Parse throw.
			set
			{
				lvSelected.Items.Clear();
				selectedCount = 0;
				string[] items = value.Split( new char[]{'#'} );
				foreach ( string item in items )
				{
					string[] subitems = item.Split( new char[] { ',' } );
					if ( subitems.Length < 2 )
						continue;
					ListViewItem liItem = lvSelected.Items.Add( subitems[ 0 ] );
					liItem.SubItems.Add( subitems[ 1 ] );
					// Looks up the row's icon by its name in ilMitamas, which the designer sets as
					// the list's image list.
					liItem.ImageKey = liItem.Text;
					selectedCount += byte.Parse( subitems[ 1 ] );
				}
				UpdateLabel();
			}
		}

		private void UpdateLabel()
		{
			lblSelectedCount.Text = "已选择 " + selectedCount.ToString() + " 个位置.";
		}

		/// <summary>
		/// Runs once when the form loads; the menu entries created here carry the click handlers
		/// that add rows to the list.
		/// </summary>
		private void frmMitamaSel_Load(object sender, System.EventArgs e)
		{
			mitamaSets = new NameValueCollection();
			bossSets = new System.Collections.Generic.List<string>();
			miscSets = new System.Collections.Generic.List<string>();

			mitamaSets.Add( "暴击", "破势" );
			mitamaSets.Add( "暴击", "针女" );
			mitamaSets.Add( "暴击", "网切" );
			mitamaSets.Add( "暴击", "三味" );
			mitamaSets.Add( "暴击", "镇墓兽" );
			mitamaSets.Add( "暴击", "伤魂鸟" );
			mitamaSets.Add( "暴击", "青女房" );
			mitamaSets.Add( "攻击加成", "狰" );
			mitamaSets.Add( "攻击加成", "蝠翼" );
			mitamaSets.Add( "攻击加成", "鸣屋" );
			mitamaSets.Add( "攻击加成", "心眼" );
			mitamaSets.Add( "攻击加成", "狂骨" );
			mitamaSets.Add( "攻击加成", "兵主部" );
			mitamaSets.Add( "攻击加成", "轮入道" );
			mitamaSets.Add( "攻击加成", "阴摩罗" );
			mitamaSets.Add( "生命加成", "树妖" );
			mitamaSets.Add( "生命加成", "薙魂" );
			mitamaSets.Add( "生命加成", "镜姬" );
			mitamaSets.Add( "生命加成", "钟灵" );
			mitamaSets.Add( "生命加成", "被服" );
			mitamaSets.Add( "生命加成", "涂佛" );
			mitamaSets.Add( "生命加成", "地藏像" );
			mitamaSets.Add( "生命加成", "涅槃之火" );
			mitamaSets.Add( "防御加成", "珍珠" );
			mitamaSets.Add( "防御加成", "木魅" );
			mitamaSets.Add( "防御加成", "反枕" );
			mitamaSets.Add( "防御加成", "魅妖" );
			mitamaSets.Add( "防御加成", "招财猫" );
			mitamaSets.Add( "防御加成", "雪幽魂" );
			mitamaSets.Add( "防御加成", "日女巳时" );
			mitamaSets.Add( "效果抵抗", "骰子鬼" );
			mitamaSets.Add( "效果抵抗", "返魂香" );
			mitamaSets.Add( "效果抵抗", "幽谷响" );
			mitamaSets.Add( "效果抵抗", "魍魉之匣" );
			mitamaSets.Add( "效果命中", "蚌精" );
			mitamaSets.Add( "效果命中", "火灵" );
			mitamaSets.Add( "效果命中", "飞缘魔" );

			bossSets.Add( "胧车" );
			bossSets.Add( "荒骷髅" );
			bossSets.Add( "土蜘蛛" );
			bossSets.Add( "地震鲶" );
			bossSets.Add( "蜃气楼" );

			miscSets.Add( "暴击" );
			miscSets.Add( "攻击加成" );
			miscSets.Add( "生命加成" );
			miscSets.Add( "防御加成" );
			miscSets.Add( "效果命中" );
			miscSets.Add( "效果抵抗" );

			// Boss items find their icons through ImageKey, which needs the owning menu's
			// ImageList; the first menu's items get Image objects directly, so cmsMitama needs
			// none.
			cmsBoss.ImageList = ilMitamas;
			cmsMisc.ImageList = ilMitamas;

			// Populate items.
			foreach (string key in mitamaSets.Keys)
			{
				// Keys yields each group once, and GetValues then returns every name added under
				// it, each becoming a submenu entry.
				ToolStripMenuItem tsi = (ToolStripMenuItem)cmsMitama.Items.Add( key );
				foreach ( string value in mitamaSets.GetValues( key ) )
				{
					ToolStripItem msi = tsi.DropDownItems.Add( value );
					msi.Click += new EventHandler( MitamaItem_Click );
					msi.Image = ilMitamas.Images[ value ];
					msi.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
				}
			}

			foreach ( string value in this.bossSets )
			{
				ToolStripItem msi = this.cmsBoss.Items.Add( value );
				msi.Click += new EventHandler( MiscItem_Click );
				msi.ImageKey = value;
				msi.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			}

			foreach ( string value in miscSets )
			{
				// These entries get no image key, so they show as plain text.
				ToolStripItem msi = this.cmsMisc.Items.Add( value );
				msi.Click += new EventHandler( MiscItem_Click );
			}
		}

		/// <summary>
		/// Shared by the boss and misc menus; each pick adds a row worth 2. A pick is accepted only
		/// while the total is below 5, so from 4 one more pick reaches 6 and the next one is
		/// refused.
		/// </summary>
		private void MiscItem_Click(object sender, EventArgs e)
		{
			if ( selectedCount < 5 )
			{
				ListViewItem liItem = lvSelected.Items.Add( ( (ToolStripItem)sender ).Text );
				liItem.ImageKey = liItem.Text;
				liItem.SubItems.Add( "2" );
				selectedCount += 2;
				UpdateLabel();
			}
			else
				MessageBox.Show( this, "已经超出御魂件数限制!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information );
		}

		/// <summary>
		/// Picks from the grouped menu add a row worth 4, accepted only while the total is below 3;
		/// e.g. a 2-point pick followed by this one gives 6, and a total of 4 refuses it.
		/// </summary>
		private void MitamaItem_Click(object sender, System.EventArgs e)
		{
			if ( selectedCount < 3 )
			{
				ListViewItem liItem = lvSelected.Items.Add( ( (ToolStripItem)sender ).Text );
				liItem.ImageKey = liItem.Text;
				liItem.SubItems.Add( "4" );
				selectedCount += 4;
				UpdateLabel();
			}
			else
				MessageBox.Show( this, "已经超出御魂件数限制!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information );
		}

		private void lnkSelMitama_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			cmsMitama.Show( lnkSelMitama, 0, 0 );
		}

		private void lnkSelBoss_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			cmsBoss.Show( lnkSelBoss, 0, 0 );
		}

		private void lnkSelMisc_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			cmsMisc.Show( lnkSelMisc, 0, 0 );
		}

		private void lnkRemove_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// MultiSelect is off, so at most one row is selected; with none selected the click
			// does nothing.
			if ( lvSelected.SelectedItems.Count > 0 )
			{
				// The row's count is read and subtracted before the row is removed, which keeps
				// the total equal to the sum of the remaining rows.
				selectedCount -= byte.Parse( lvSelected.SelectedItems[ 0 ].SubItems[ 1 ].Text );
				UpdateLabel();
				lvSelected.Items.Remove( lvSelected.SelectedItems[ 0 ] );
			}
		}

		private void lnkClear_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Clears the rows and the total together, so the click limits start from 0 again.
			lvSelected.Items.Clear();
			selectedCount = 0;
			UpdateLabel();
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMitamaSel));
			this.lnkSelMitama = new System.Windows.Forms.LinkLabel();
			this.lnkSelMisc = new System.Windows.Forms.LinkLabel();
			this.cmsMitama = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsMisc = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.lnkClear = new System.Windows.Forms.LinkLabel();
			this.lnkRemove = new System.Windows.Forms.LinkLabel();
			this.lblSelectedCount = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lnkSelBoss = new System.Windows.Forms.LinkLabel();
			this.cmsBoss = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ilMitamas = new System.Windows.Forms.ImageList(this.components);
			this.lvSelected = new System.Windows.Forms.ListView();
			this.chName = new System.Windows.Forms.ColumnHeader();
			this.chNum = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// lnkSelMitama
			// 
			this.lnkSelMitama.AutoSize = true;
			this.lnkSelMitama.Location = new System.Drawing.Point(200, 8);
			this.lnkSelMitama.Name = "lnkSelMitama";
			this.lnkSelMitama.Size = new System.Drawing.Size(53, 12);
			this.lnkSelMitama.TabIndex = 4;
			this.lnkSelMitama.TabStop = true;
			this.lnkSelMitama.Text = "套装选择";
			this.lnkSelMitama.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelMitama_LinkClicked);
			// 
			// lnkSelMisc
			// 
			this.lnkSelMisc.AutoSize = true;
			this.lnkSelMisc.Location = new System.Drawing.Point(200, 56);
			this.lnkSelMisc.Name = "lnkSelMisc";
			this.lnkSelMisc.Size = new System.Drawing.Size(53, 12);
			this.lnkSelMisc.TabIndex = 6;
			this.lnkSelMisc.TabStop = true;
			this.lnkSelMisc.Text = "散件选择";
			this.lnkSelMisc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelMisc_LinkClicked);
			// 
			// cmsMitama
			// 
			this.cmsMitama.Name = "cmsMitama";
			this.cmsMitama.Size = new System.Drawing.Size(61, 4);
			// 
			// cmsMisc
			// 
			this.cmsMisc.Name = "cmsMisc";
			this.cmsMisc.Size = new System.Drawing.Size(61, 4);
			// 
			// lnkClear
			// 
			this.lnkClear.AutoSize = true;
			this.lnkClear.Location = new System.Drawing.Point(224, 80);
			this.lnkClear.Name = "lnkClear";
			this.lnkClear.Size = new System.Drawing.Size(29, 12);
			this.lnkClear.TabIndex = 11;
			this.lnkClear.TabStop = true;
			this.lnkClear.Text = "清空";
			this.lnkClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClear_LinkClicked);
			// 
			// lnkRemove
			// 
			this.lnkRemove.AutoSize = true;
			this.lnkRemove.Location = new System.Drawing.Point(200, 80);
			this.lnkRemove.Name = "lnkRemove";
			this.lnkRemove.Size = new System.Drawing.Size(29, 12);
			this.lnkRemove.TabIndex = 10;
			this.lnkRemove.TabStop = true;
			this.lnkRemove.Text = "移除";
			this.lnkRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRemove_LinkClicked);
			// 
			// lblSelectedCount
			// 
			this.lblSelectedCount.AutoSize = true;
			this.lblSelectedCount.Location = new System.Drawing.Point(8, 8);
			this.lblSelectedCount.Name = "lblSelectedCount";
			this.lblSelectedCount.Size = new System.Drawing.Size(89, 12);
			this.lblSelectedCount.TabIndex = 12;
			this.lblSelectedCount.Text = "已选择0个位置.";
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(200, 144);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(56, 23);
			this.btnOk.TabIndex = 13;
			this.btnOk.Text = "确定";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(200, 176);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(56, 23);
			this.btnCancel.TabIndex = 14;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// lnkSelBoss
			// 
			this.lnkSelBoss.AutoSize = true;
			this.lnkSelBoss.Location = new System.Drawing.Point(200, 32);
			this.lnkSelBoss.Name = "lnkSelBoss";
			this.lnkSelBoss.Size = new System.Drawing.Size(53, 12);
			this.lnkSelBoss.TabIndex = 15;
			this.lnkSelBoss.TabStop = true;
			this.lnkSelBoss.Text = "首领御魂";
			this.lnkSelBoss.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelBoss_LinkClicked);
			// 
			// cmsBoss
			// 
			this.cmsBoss.Name = "cmsBoss";
			this.cmsBoss.Size = new System.Drawing.Size(61, 4);
			// 
			// ilMitamas
			// 
			this.ilMitamas.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "ilMitamas.ImageStream" ) ) );
			this.ilMitamas.TransparentColor = System.Drawing.Color.Transparent;
			this.ilMitamas.Images.SetKeyName( 0, "蚌精" );
			this.ilMitamas.Images.SetKeyName( 1, "被服" );
			this.ilMitamas.Images.SetKeyName( 2, "兵主部" );
			this.ilMitamas.Images.SetKeyName( 3, "地藏像" );
			this.ilMitamas.Images.SetKeyName( 4, "地震鲶" );
			this.ilMitamas.Images.SetKeyName( 5, "反枕" );
			this.ilMitamas.Images.SetKeyName( 6, "返魂香" );
			this.ilMitamas.Images.SetKeyName( 7, "飞缘魔" );
			this.ilMitamas.Images.SetKeyName( 8, "蝠翼" );
			this.ilMitamas.Images.SetKeyName( 9, "荒骷髅" );
			this.ilMitamas.Images.SetKeyName( 10, "火灵" );
			this.ilMitamas.Images.SetKeyName( 11, "镜姬" );
			this.ilMitamas.Images.SetKeyName( 12, "狂骨" );
			this.ilMitamas.Images.SetKeyName( 13, "胧车" );
			this.ilMitamas.Images.SetKeyName( 14, "轮入道" );
			this.ilMitamas.Images.SetKeyName( 15, "魅妖" );
			this.ilMitamas.Images.SetKeyName( 16, "鸣屋" );
			this.ilMitamas.Images.SetKeyName( 17, "木魅" );
			this.ilMitamas.Images.SetKeyName( 18, "涅槃之火" );
			this.ilMitamas.Images.SetKeyName( 19, "破势" );
			this.ilMitamas.Images.SetKeyName( 20, "青女房" );
			this.ilMitamas.Images.SetKeyName( 21, "日女巳时" );
			this.ilMitamas.Images.SetKeyName( 22, "三味" );
			this.ilMitamas.Images.SetKeyName( 23, "伤魂鸟" );
			this.ilMitamas.Images.SetKeyName( 24, "蜃气楼" );
			this.ilMitamas.Images.SetKeyName( 25, "树妖" );
			this.ilMitamas.Images.SetKeyName( 26, "骰子鬼" );
			this.ilMitamas.Images.SetKeyName( 27, "涂佛" );
			this.ilMitamas.Images.SetKeyName( 28, "土蜘蛛" );
			this.ilMitamas.Images.SetKeyName( 29, "网切" );
			this.ilMitamas.Images.SetKeyName( 30, "魍魉之匣" );
			this.ilMitamas.Images.SetKeyName( 31, "心眼" );
			this.ilMitamas.Images.SetKeyName( 32, "雪幽魂" );
			this.ilMitamas.Images.SetKeyName( 33, "阴摩罗" );
			this.ilMitamas.Images.SetKeyName( 34, "幽谷响" );
			this.ilMitamas.Images.SetKeyName( 35, "招财猫" );
			this.ilMitamas.Images.SetKeyName( 36, "针女" );
			this.ilMitamas.Images.SetKeyName( 37, "珍珠" );
			this.ilMitamas.Images.SetKeyName( 38, "镇墓兽" );
			this.ilMitamas.Images.SetKeyName( 39, "狰" );
			this.ilMitamas.Images.SetKeyName( 40, "薙魂" );
			this.ilMitamas.Images.SetKeyName( 41, "钟灵" );
			// 
			// lvSelected
			// 
			this.lvSelected.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chNum} );
			this.lvSelected.GridLines = true;
			this.lvSelected.LargeImageList = this.ilMitamas;
			this.lvSelected.Location = new System.Drawing.Point(8, 24);
			this.lvSelected.MultiSelect = false;
			this.lvSelected.Name = "lvSelected";
			this.lvSelected.Size = new System.Drawing.Size(184, 176);
			this.lvSelected.SmallImageList = this.ilMitamas;
			this.lvSelected.TabIndex = 16;
			this.lvSelected.UseCompatibleStateImageBehavior = false;
			this.lvSelected.View = System.Windows.Forms.View.Details;
			// 
			// chName
			// 
			this.chName.Text = "名称";
			this.chName.Width = 119;
			// 
			// chNum
			// 
			this.chNum.Text = "数量";
			// 
			// frmMitamaSel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(261, 210);
			this.ControlBox = false;
			this.Controls.Add(this.lvSelected);
			this.Controls.Add(this.lnkSelBoss);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblSelectedCount);
			this.Controls.Add(this.lnkClear);
			this.Controls.Add(this.lnkRemove);
			this.Controls.Add(this.lnkSelMisc);
			this.Controls.Add(this.lnkSelMitama);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmMitamaSel";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "御魂套装搭配";
			this.Load+=new System.EventHandler(this.frmMitamaSel_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
