namespace ROF_Mission_Prep {
    partial class MP {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.pb = new System.Windows.Forms.PictureBox();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.hScrollBar2 = new System.Windows.Forms.HScrollBar();
            this.label1 = new System.Windows.Forms.Label();
            this.SFD = new System.Windows.Forms.SaveFileDialog();
            this.OFD = new System.Windows.Forms.OpenFileDialog();
            this.loadg = new System.Windows.Forms.Button();
            this.airfield_list = new System.Windows.Forms.ListBox();
            this.xinput = new System.Windows.Forms.NumericUpDown();
            this.yinput = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.xoup = new System.Windows.Forms.Label();
            this.youp = new System.Windows.Forms.Label();
            this.AOI_Rad = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.savename = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Savegroup = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xinput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yinput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AOI_Rad)).BeginInit();
            this.SuspendLayout();
            // 
            // pb
            // 
            this.pb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(181)))), ((int)(((byte)(170)))));
            this.pb.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pb.Location = new System.Drawing.Point(2, 2);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(800, 600);
            this.pb.TabIndex = 0;
            this.pb.TabStop = false;
            this.pb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pb_MouseMove);
            this.pb.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDoubleClick);
            this.pb.Paint += new System.Windows.Forms.PaintEventHandler(this.pb_Paint);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.LargeChange = 1;
            this.hScrollBar1.Location = new System.Drawing.Point(2, 605);
            this.hScrollBar1.Maximum = 1000;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(800, 13);
            this.hScrollBar1.TabIndex = 1;
            this.hScrollBar1.Value = 500;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new System.Drawing.Point(805, 2);
            this.vScrollBar1.Maximum = 1000;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(13, 600);
            this.vScrollBar1.TabIndex = 2;
            this.vScrollBar1.Value = 500;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // hScrollBar2
            // 
            this.hScrollBar2.LargeChange = 1;
            this.hScrollBar2.Location = new System.Drawing.Point(9, 651);
            this.hScrollBar2.Maximum = 1000;
            this.hScrollBar2.Minimum = 1;
            this.hScrollBar2.Name = "hScrollBar2";
            this.hScrollBar2.Size = new System.Drawing.Size(164, 13);
            this.hScrollBar2.TabIndex = 3;
            this.hScrollBar2.Value = 500;
            this.hScrollBar2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar2_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 628);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Zoom";
            // 
            // SFD
            // 
            this.SFD.DefaultExt = "group";
            this.SFD.Filter = "Group files|*.group";
            this.SFD.Title = "Save Group File";
            // 
            // OFD
            // 
            this.OFD.DefaultExt = "group";
            this.OFD.Filter = "Group files|*.group";
            this.OFD.Title = "Open Group File";
            // 
            // loadg
            // 
            this.loadg.Location = new System.Drawing.Point(212, 638);
            this.loadg.Name = "loadg";
            this.loadg.Size = new System.Drawing.Size(106, 23);
            this.loadg.TabIndex = 5;
            this.loadg.Text = "Load Group File";
            this.loadg.UseVisualStyleBackColor = true;
            this.loadg.Click += new System.EventHandler(this.loadg_Click);
            // 
            // airfield_list
            // 
            this.airfield_list.FormattingEnabled = true;
            this.airfield_list.Location = new System.Drawing.Point(825, 7);
            this.airfield_list.Name = "airfield_list";
            this.airfield_list.Size = new System.Drawing.Size(180, 329);
            this.airfield_list.TabIndex = 6;
            this.airfield_list.SelectedIndexChanged += new System.EventHandler(this.airfield_list_SelectedIndexChanged);
            this.airfield_list.DoubleClick += new System.EventHandler(this.airfield_list_DoubleClick);
            // 
            // xinput
            // 
            this.xinput.DecimalPlaces = 2;
            this.xinput.Location = new System.Drawing.Point(885, 355);
            this.xinput.Maximum = new decimal(new int[] {
            358400,
            0,
            0,
            0});
            this.xinput.Name = "xinput";
            this.xinput.Size = new System.Drawing.Size(120, 20);
            this.xinput.TabIndex = 7;
            this.xinput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xinput.Value = new decimal(new int[] {
            17920000,
            0,
            0,
            131072});
            this.xinput.ValueChanged += new System.EventHandler(this.xinput_ValueChanged);
            this.xinput.Click += new System.EventHandler(this.xinput_ValueChanged);
            // 
            // yinput
            // 
            this.yinput.DecimalPlaces = 2;
            this.yinput.Location = new System.Drawing.Point(885, 381);
            this.yinput.Maximum = new decimal(new int[] {
            281600,
            0,
            0,
            0});
            this.yinput.Name = "yinput";
            this.yinput.Size = new System.Drawing.Size(120, 20);
            this.yinput.TabIndex = 8;
            this.yinput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.yinput.Value = new decimal(new int[] {
            14080000,
            0,
            0,
            131072});
            this.yinput.ValueChanged += new System.EventHandler(this.xinput_ValueChanged);
            this.yinput.Click += new System.EventHandler(this.xinput_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(849, 383);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "X";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(849, 357);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Z";
            // 
            // xoup
            // 
            this.xoup.Location = new System.Drawing.Point(885, 419);
            this.xoup.Name = "xoup";
            this.xoup.Size = new System.Drawing.Size(120, 13);
            this.xoup.TabIndex = 11;
            this.xoup.Text = "0";
            this.xoup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // youp
            // 
            this.youp.Location = new System.Drawing.Point(885, 450);
            this.youp.Name = "youp";
            this.youp.Size = new System.Drawing.Size(120, 13);
            this.youp.TabIndex = 12;
            this.youp.Text = "0";
            this.youp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AOI_Rad
            // 
            this.AOI_Rad.DecimalPlaces = 2;
            this.AOI_Rad.Location = new System.Drawing.Point(921, 481);
            this.AOI_Rad.Maximum = new decimal(new int[] {
            125000,
            0,
            0,
            0});
            this.AOI_Rad.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.AOI_Rad.Name = "AOI_Rad";
            this.AOI_Rad.Size = new System.Drawing.Size(83, 20);
            this.AOI_Rad.TabIndex = 13;
            this.AOI_Rad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AOI_Rad.Value = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.AOI_Rad.ValueChanged += new System.EventHandler(this.AOI_Rad_ValueChanged);
            this.AOI_Rad.Click += new System.EventHandler(this.AOI_Rad_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(865, 483);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Radius";
            // 
            // savename
            // 
            this.savename.Location = new System.Drawing.Point(431, 641);
            this.savename.Name = "savename";
            this.savename.Size = new System.Drawing.Size(165, 20);
            this.savename.TabIndex = 15;
            this.savename.Text = "type filename here";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(428, 625);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Output Filename";
            // 
            // Savegroup
            // 
            this.Savegroup.Location = new System.Drawing.Point(602, 638);
            this.Savegroup.Name = "Savegroup";
            this.Savegroup.Size = new System.Drawing.Size(54, 23);
            this.Savegroup.TabIndex = 17;
            this.Savegroup.Text = "Save";
            this.Savegroup.UseVisualStyleBackColor = true;
            this.Savegroup.Click += new System.EventHandler(this.Savegroup_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Maroon;
            this.label6.Location = new System.Drawing.Point(858, 592);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 18);
            this.label6.TabIndex = 18;
            this.label6.Text = "v0.4b";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(865, 610);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "by NortaNix";
            // 
            // MP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 673);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Savegroup);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.savename);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.AOI_Rad);
            this.Controls.Add(this.youp);
            this.Controls.Add(this.xoup);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.yinput);
            this.Controls.Add(this.xinput);
            this.Controls.Add(this.airfield_list);
            this.Controls.Add(this.loadg);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.hScrollBar2);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.hScrollBar1);
            this.Controls.Add(this.pb);
            this.MaximumSize = new System.Drawing.Size(1024, 700);
            this.MinimumSize = new System.Drawing.Size(1024, 700);
            this.Name = "MP";
            this.Text = "Mission Prep Tool";
            ((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xinput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yinput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AOI_Rad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pb;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.HScrollBar hScrollBar2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SaveFileDialog SFD;
        private System.Windows.Forms.OpenFileDialog OFD;
        private System.Windows.Forms.Button loadg;
        private System.Windows.Forms.ListBox airfield_list;
        private System.Windows.Forms.NumericUpDown xinput;
        private System.Windows.Forms.NumericUpDown yinput;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label xoup;
        private System.Windows.Forms.Label youp;
        private System.Windows.Forms.NumericUpDown AOI_Rad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox savename;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button Savegroup;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
    }
}
