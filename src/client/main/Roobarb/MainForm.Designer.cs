namespace fennorix.CarotEngine.Roobarb
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.lbCharacters = new System.Windows.Forms.ListBox();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tbbBackColor = new System.Windows.Forms.ToolStripButton();
			this.tbb1x = new System.Windows.Forms.ToolStripButton();
			this.tbb2x = new System.Windows.Forms.ToolStripButton();
			this.tbb3x = new System.Windows.Forms.ToolStripButton();
			this.tbb4x = new System.Windows.Forms.ToolStripButton();
			this.tbb5x = new System.Windows.Forms.ToolStripButton();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.lbAnims = new System.Windows.Forms.ListBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblIdleAnim = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnPulse = new System.Windows.Forms.Button();
			this.rbAnimPulse = new System.Windows.Forms.RadioButton();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.rbAnimCycle = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlSprite = new fennorix.Common.Controls.pr2Panel();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.lbCharacters);
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(758, 576);
			this.splitContainer1.SplitterDistance = 173;
			this.splitContainer1.TabIndex = 1;
			// 
			// lbCharacters
			// 
			this.lbCharacters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbCharacters.FormattingEnabled = true;
			this.lbCharacters.IntegralHeight = false;
			this.lbCharacters.Location = new System.Drawing.Point(0, 0);
			this.lbCharacters.Name = "lbCharacters";
			this.lbCharacters.Size = new System.Drawing.Size(173, 576);
			this.lbCharacters.TabIndex = 1;
			this.lbCharacters.SelectedValueChanged += new System.EventHandler(this.lbCharacters_SelectedValueChanged);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer2.Panel1.Controls.Add(this.pnlSprite);
			this.splitContainer2.Panel1.Controls.Add(this.toolStrip1);
			this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
			this.splitContainer2.Size = new System.Drawing.Size(581, 576);
			this.splitContainer2.SplitterDistance = 338;
			this.splitContainer2.TabIndex = 0;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbBackColor,
            this.tbb1x,
            this.tbb2x,
            this.tbb3x,
            this.tbb4x,
            this.tbb5x});
			this.toolStrip1.Location = new System.Drawing.Point(546, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(35, 338);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tbbBackColor
			// 
			this.tbbBackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbbBackColor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.tbbBackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbBackColor.Name = "tbbBackColor";
			this.tbbBackColor.Size = new System.Drawing.Size(32, 17);
			this.tbbBackColor.Text = "RGB";
			this.tbbBackColor.Click += new System.EventHandler(this.tbbBackColor_Click);
			// 
			// tbb1x
			// 
			this.tbb1x.Checked = true;
			this.tbb1x.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tbb1x.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbb1x.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbb1x.Name = "tbb1x";
			this.tbb1x.Size = new System.Drawing.Size(32, 17);
			this.tbb1x.Text = "1X";
			this.tbb1x.Click += new System.EventHandler(this.tbbMagnify_Click);
			// 
			// tbb2x
			// 
			this.tbb2x.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbb2x.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbb2x.Name = "tbb2x";
			this.tbb2x.Size = new System.Drawing.Size(32, 17);
			this.tbb2x.Text = "2X";
			this.tbb2x.Click += new System.EventHandler(this.tbbMagnify_Click);
			// 
			// tbb3x
			// 
			this.tbb3x.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbb3x.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbb3x.Name = "tbb3x";
			this.tbb3x.Size = new System.Drawing.Size(32, 17);
			this.tbb3x.Text = "3X";
			this.tbb3x.Click += new System.EventHandler(this.tbbMagnify_Click);
			// 
			// tbb4x
			// 
			this.tbb4x.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbb4x.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbb4x.Name = "tbb4x";
			this.tbb4x.Size = new System.Drawing.Size(32, 17);
			this.tbb4x.Text = "4X";
			this.tbb4x.Click += new System.EventHandler(this.tbbMagnify_Click);
			// 
			// tbb5x
			// 
			this.tbb5x.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbb5x.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbb5x.Name = "tbb5x";
			this.tbb5x.Size = new System.Drawing.Size(32, 17);
			this.tbb5x.Text = "5X";
			this.tbb5x.Click += new System.EventHandler(this.tbbMagnify_Click);
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer3.Location = new System.Drawing.Point(0, 0);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Panel1.Controls.Add(this.lbAnims);
			this.splitContainer3.Panel2.Controls.Add(this.groupBox2);
			this.splitContainer3.Panel2.Controls.Add(this.groupBox1);
			this.splitContainer3.Size = new System.Drawing.Size(581, 234);
			this.splitContainer3.SplitterDistance = 193;
			this.splitContainer3.TabIndex = 0;
			// 
			// lbAnims
			// 
			this.lbAnims.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbAnims.FormattingEnabled = true;
			this.lbAnims.IntegralHeight = false;
			this.lbAnims.Location = new System.Drawing.Point(0, 0);
			this.lbAnims.Name = "lbAnims";
			this.lbAnims.Size = new System.Drawing.Size(193, 234);
			this.lbAnims.TabIndex = 0;
			this.lbAnims.SelectedIndexChanged += new System.EventHandler(this.lbAnims_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lblIdleAnim);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Location = new System.Drawing.Point(3, 110);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(269, 100);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Anim Info";
			// 
			// lblIdleAnim
			// 
			this.lblIdleAnim.AutoSize = true;
			this.lblIdleAnim.Location = new System.Drawing.Point(59, 20);
			this.lblIdleAnim.Name = "lblIdleAnim";
			this.lblIdleAnim.Size = new System.Drawing.Size(10, 13);
			this.lblIdleAnim.TabIndex = 1;
			this.lblIdleAnim.Text = "-";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Idle Anim:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnPulse);
			this.groupBox1.Controls.Add(this.rbAnimPulse);
			this.groupBox1.Controls.Add(this.textBox1);
			this.groupBox1.Controls.Add(this.rbAnimCycle);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(179, 101);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "View Style";
			// 
			// btnPulse
			// 
			this.btnPulse.Location = new System.Drawing.Point(62, 55);
			this.btnPulse.Name = "btnPulse";
			this.btnPulse.Size = new System.Drawing.Size(75, 23);
			this.btnPulse.TabIndex = 6;
			this.btnPulse.Text = "Pulse";
			this.btnPulse.UseVisualStyleBackColor = true;
			// 
			// rbAnimPulse
			// 
			this.rbAnimPulse.AutoSize = true;
			this.rbAnimPulse.Location = new System.Drawing.Point(5, 55);
			this.rbAnimPulse.Name = "rbAnimPulse";
			this.rbAnimPulse.Size = new System.Drawing.Size(51, 17);
			this.rbAnimPulse.TabIndex = 5;
			this.rbAnimPulse.Text = "Pulse";
			this.rbAnimPulse.UseVisualStyleBackColor = true;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(62, 29);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(100, 20);
			this.textBox1.TabIndex = 3;
			this.textBox1.Text = "0";
			// 
			// rbAnimCycle
			// 
			this.rbAnimCycle.AutoSize = true;
			this.rbAnimCycle.Checked = true;
			this.rbAnimCycle.Location = new System.Drawing.Point(5, 29);
			this.rbAnimCycle.Name = "rbAnimCycle";
			this.rbAnimCycle.Size = new System.Drawing.Size(51, 17);
			this.rbAnimCycle.TabIndex = 0;
			this.rbAnimCycle.TabStop = true;
			this.rbAnimCycle.Text = "Cycle";
			this.rbAnimCycle.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(59, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Idle Time";
			// 
			// pnlSprite
			// 
			this.pnlSprite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pnlSprite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSprite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSprite.Location = new System.Drawing.Point(0, 0);
			this.pnlSprite.Name = "pnlSprite";
			this.pnlSprite.Size = new System.Drawing.Size(546, 338);
			this.pnlSprite.TabIndex = 1;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(758, 576);
			this.Controls.Add(this.splitContainer1);
			this.Name = "MainForm";
			this.Text = "fennorix.Roobarb";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.ListBox lbCharacters;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.ListBox lbAnims;
		private System.Windows.Forms.Button btnPulse;
		private System.Windows.Forms.RadioButton rbAnimPulse;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.RadioButton rbAnimCycle;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ToolStripButton tbbBackColor;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label lblIdleAnim;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tbb1x;
		private System.Windows.Forms.ToolStripButton tbb2x;
		private System.Windows.Forms.ToolStripButton tbb3x;
		private System.Windows.Forms.ToolStripButton tbb4x;
		private System.Windows.Forms.ToolStripButton tbb5x;
		private fennorix.Common.Controls.pr2Panel pnlSprite;
	}
}
