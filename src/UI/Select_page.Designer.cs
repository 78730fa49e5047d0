namespace bookHome.UI
{
    partial class Select_page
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.b_sabt = new System.Windows.Forms.Button();
            this.t_family = new System.Windows.Forms.TextBox();
            this.t_name = new System.Windows.Forms.TextBox();
            this.l_family = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv1_1 = new System.Windows.Forms.DataGridView();
            this.l_entesharat = new System.Windows.Forms.Label();
            this.b_enseraf = new System.Windows.Forms.Button();
            this.b_taeed = new System.Windows.Forms.Button();
            this.l_nevisande = new System.Windows.Forms.Label();
            this.c_nevisande_entesharat = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1_1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.b_sabt);
            this.groupBox1.Controls.Add(this.t_family);
            this.groupBox1.Controls.Add(this.t_name);
            this.groupBox1.Controls.Add(this.l_family);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(68, 246);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(446, 70);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ثبت نویسنده :";
            // 
            // b_sabt
            // 
            this.b_sabt.Location = new System.Drawing.Point(15, 27);
            this.b_sabt.Name = "b_sabt";
            this.b_sabt.Size = new System.Drawing.Size(60, 23);
            this.b_sabt.TabIndex = 4;
            this.b_sabt.Text = "ثبت";
            this.b_sabt.UseVisualStyleBackColor = true;
            this.b_sabt.Click += new System.EventHandler(this.b_sabt_Click);
            // 
            // t_family
            // 
            this.t_family.Location = new System.Drawing.Point(93, 30);
            this.t_family.Name = "t_family";
            this.t_family.Size = new System.Drawing.Size(100, 20);
            this.t_family.TabIndex = 3;
            // 
            // t_name
            // 
            this.t_name.Location = new System.Drawing.Point(297, 29);
            this.t_name.Name = "t_name";
            this.t_name.Size = new System.Drawing.Size(100, 20);
            this.t_name.TabIndex = 2;
            // 
            // l_family
            // 
            this.l_family.AutoSize = true;
            this.l_family.Location = new System.Drawing.Point(199, 32);
            this.l_family.Name = "l_family";
            this.l_family.Size = new System.Drawing.Size(75, 13);
            this.l_family.TabIndex = 1;
            this.l_family.Text = "نام خانوادگی :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(403, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام :";
            // 
            // dgv1_1
            // 
            this.dgv1_1.AllowUserToAddRows = false;
            this.dgv1_1.AllowUserToDeleteRows = false;
            this.dgv1_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1_1.Location = new System.Drawing.Point(68, 35);
            this.dgv1_1.Name = "dgv1_1";
            this.dgv1_1.ReadOnly = true;
            this.dgv1_1.Size = new System.Drawing.Size(446, 186);
            this.dgv1_1.TabIndex = 8;
            this.dgv1_1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_1_CellClick);
            this.dgv1_1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_1_CellContentClick);
            // 
            // l_entesharat
            // 
            this.l_entesharat.AutoSize = true;
            this.l_entesharat.Location = new System.Drawing.Point(151, 15);
            this.l_entesharat.Name = "l_entesharat";
            this.l_entesharat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l_entesharat.Size = new System.Drawing.Size(260, 13);
            this.l_entesharat.TabIndex = 14;
            this.l_entesharat.Text = "لطفا برروی انتشارات مورد نظر خود در جدول کلیک کنید .";
            this.l_entesharat.Visible = false;
            // 
            // b_enseraf
            // 
            this.b_enseraf.Location = new System.Drawing.Point(317, 325);
            this.b_enseraf.Name = "b_enseraf";
            this.b_enseraf.Size = new System.Drawing.Size(75, 23);
            this.b_enseraf.TabIndex = 13;
            this.b_enseraf.Text = "انصراف";
            this.b_enseraf.UseVisualStyleBackColor = true;
            this.b_enseraf.Click += new System.EventHandler(this.b_enseraf_Click);
            // 
            // b_taeed
            // 
            this.b_taeed.Location = new System.Drawing.Point(198, 325);
            this.b_taeed.Name = "b_taeed";
            this.b_taeed.Size = new System.Drawing.Size(75, 23);
            this.b_taeed.TabIndex = 12;
            this.b_taeed.Text = "تائید";
            this.b_taeed.UseVisualStyleBackColor = true;
            this.b_taeed.Click += new System.EventHandler(this.b_taeed_Click);
            // 
            // l_nevisande
            // 
            this.l_nevisande.AutoSize = true;
            this.l_nevisande.Location = new System.Drawing.Point(151, 15);
            this.l_nevisande.Name = "l_nevisande";
            this.l_nevisande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l_nevisande.Size = new System.Drawing.Size(258, 13);
            this.l_nevisande.TabIndex = 11;
            this.l_nevisande.Text = "لطفا برروی نویسنده مورد نظر خود در جدول کلیک کنید .";
            // 
            // c_nevisande_entesharat
            // 
            this.c_nevisande_entesharat.AutoSize = true;
            this.c_nevisande_entesharat.Location = new System.Drawing.Point(407, 227);
            this.c_nevisande_entesharat.Name = "c_nevisande_entesharat";
            this.c_nevisande_entesharat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.c_nevisande_entesharat.Size = new System.Drawing.Size(107, 17);
            this.c_nevisande_entesharat.TabIndex = 10;
            this.c_nevisande_entesharat.Text = "ثبت نویسنده جدید";
            this.c_nevisande_entesharat.UseVisualStyleBackColor = true;
            this.c_nevisande_entesharat.CheckedChanged += new System.EventHandler(this.c_nevisande_entesharat_CheckedChanged);
            // 
            // Select_page
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 375);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgv1_1);
            this.Controls.Add(this.l_entesharat);
            this.Controls.Add(this.b_enseraf);
            this.Controls.Add(this.b_taeed);
            this.Controls.Add(this.l_nevisande);
            this.Controls.Add(this.c_nevisande_entesharat);
            this.Name = "Select_page";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب نویسنده ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Select_page_FormClosed);
            this.Load += new System.EventHandler(this.Select_page_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1_1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button b_sabt;
        public System.Windows.Forms.TextBox t_family;
        private System.Windows.Forms.TextBox t_name;
        public System.Windows.Forms.Label l_family;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DataGridView dgv1_1;
        public System.Windows.Forms.Label l_entesharat;
        private System.Windows.Forms.Button b_enseraf;
        private System.Windows.Forms.Button b_taeed;
        public System.Windows.Forms.Label l_nevisande;
        public System.Windows.Forms.CheckBox c_nevisande_entesharat;
    }
}
