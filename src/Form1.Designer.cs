namespace mecha2 {
    partial class Form1 {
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.rechts = new System.Windows.Forms.Button();
            this.links = new System.Windows.Forms.Button();
            this.achteruit = new System.Windows.Forms.Button();
            this.stop = new System.Windows.Forms.Button();
            this.vooruit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbFanAan = new System.Windows.Forms.RadioButton();
            this.rdbFanUit = new System.Windows.Forms.RadioButton();
            this.rdbSireneAan = new System.Windows.Forms.RadioButton();
            this.rdbSireneUit = new System.Windows.Forms.RadioButton();
            this.lblIOException = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // rechts
            // 
            this.rechts.Location = new System.Drawing.Point(182, 151);
            this.rechts.Name = "rechts";
            this.rechts.Size = new System.Drawing.Size(75, 23);
            this.rechts.TabIndex = 2;
            this.rechts.Text = "rechts";
            this.rechts.UseVisualStyleBackColor = true;
            this.rechts.Click += new System.EventHandler(this.rechts_Click);
            // 
            // links
            // 
            this.links.Location = new System.Drawing.Point(20, 151);
            this.links.Name = "links";
            this.links.Size = new System.Drawing.Size(75, 23);
            this.links.TabIndex = 3;
            this.links.Text = "links";
            this.links.UseVisualStyleBackColor = true;
            this.links.Click += new System.EventHandler(this.links_Click);
            // 
            // achteruit
            // 
            this.achteruit.Location = new System.Drawing.Point(101, 180);
            this.achteruit.Name = "achteruit";
            this.achteruit.Size = new System.Drawing.Size(75, 23);
            this.achteruit.TabIndex = 4;
            this.achteruit.Text = "achteruit";
            this.achteruit.UseVisualStyleBackColor = true;
            this.achteruit.Click += new System.EventHandler(this.achteruit_Click);
            // 
            // stop
            // 
            this.stop.Location = new System.Drawing.Point(101, 151);
            this.stop.Name = "stop";
            this.stop.Size = new System.Drawing.Size(75, 23);
            this.stop.TabIndex = 5;
            this.stop.Text = "stop";
            this.stop.UseVisualStyleBackColor = true;
            this.stop.Click += new System.EventHandler(this.stop_Click);
            // 
            // vooruit
            // 
            this.vooruit.Location = new System.Drawing.Point(101, 122);
            this.vooruit.Name = "vooruit";
            this.vooruit.Size = new System.Drawing.Size(75, 23);
            this.vooruit.TabIndex = 6;
            this.vooruit.Text = "vooruit";
            this.vooruit.UseVisualStyleBackColor = true;
            this.vooruit.Click += new System.EventHandler(this.vooruit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(20, 103);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(251, 112);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Controler";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbFanUit);
            this.groupBox2.Controls.Add(this.rdbFanAan);
            this.groupBox2.Location = new System.Drawing.Point(320, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(155, 100);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fan";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdbSireneUit);
            this.groupBox3.Controls.Add(this.rdbSireneAan);
            this.groupBox3.Location = new System.Drawing.Point(320, 122);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(155, 100);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sirene";
            // 
            // rdbFanAan
            // 
            this.rdbFanAan.AutoSize = true;
            this.rdbFanAan.Location = new System.Drawing.Point(32, 30);
            this.rdbFanAan.Name = "rdbFanAan";
            this.rdbFanAan.Size = new System.Drawing.Size(44, 17);
            this.rdbFanAan.TabIndex = 0;
            this.rdbFanAan.TabStop = true;
            this.rdbFanAan.Text = "Aan";
            this.rdbFanAan.UseVisualStyleBackColor = true;
            this.rdbFanAan.CheckedChanged += new System.EventHandler(this.rdbFanAan_CheckedChanged);
            // 
            // rdbFanUit
            // 
            this.rdbFanUit.AutoSize = true;
            this.rdbFanUit.Checked = true;
            this.rdbFanUit.Location = new System.Drawing.Point(32, 63);
            this.rdbFanUit.Name = "rdbFanUit";
            this.rdbFanUit.Size = new System.Drawing.Size(38, 17);
            this.rdbFanUit.TabIndex = 1;
            this.rdbFanUit.TabStop = true;
            this.rdbFanUit.Text = "Uit";
            this.rdbFanUit.UseVisualStyleBackColor = true;
            this.rdbFanUit.CheckedChanged += new System.EventHandler(this.rdbFanUit_CheckedChanged);
            // 
            // rdbSireneAan
            // 
            this.rdbSireneAan.AutoSize = true;
            this.rdbSireneAan.Location = new System.Drawing.Point(32, 29);
            this.rdbSireneAan.Name = "rdbSireneAan";
            this.rdbSireneAan.Size = new System.Drawing.Size(44, 17);
            this.rdbSireneAan.TabIndex = 0;
            this.rdbSireneAan.TabStop = true;
            this.rdbSireneAan.Text = "Aan";
            this.rdbSireneAan.UseVisualStyleBackColor = true;
            this.rdbSireneAan.CheckedChanged += new System.EventHandler(this.rdbSireneAan_CheckedChanged);
            // 
            // rdbSireneUit
            // 
            this.rdbSireneUit.AutoSize = true;
            this.rdbSireneUit.Checked = true;
            this.rdbSireneUit.Location = new System.Drawing.Point(32, 58);
            this.rdbSireneUit.Name = "rdbSireneUit";
            this.rdbSireneUit.Size = new System.Drawing.Size(38, 17);
            this.rdbSireneUit.TabIndex = 1;
            this.rdbSireneUit.TabStop = true;
            this.rdbSireneUit.Text = "Uit";
            this.rdbSireneUit.UseVisualStyleBackColor = true;
            this.rdbSireneUit.CheckedChanged += new System.EventHandler(this.rdbSireneUit_CheckedChanged);
            // 
            // lblIOException
            // 
            this.lblIOException.AutoSize = true;
            this.lblIOException.Location = new System.Drawing.Point(17, 271);
            this.lblIOException.Name = "lblIOException";
            this.lblIOException.Size = new System.Drawing.Size(0, 13);
            this.lblIOException.TabIndex = 9;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 326);
            this.Controls.Add(this.lblIOException);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.vooruit);
            this.Controls.Add(this.stop);
            this.Controls.Add(this.achteruit);
            this.Controls.Add(this.links);
            this.Controls.Add(this.rechts);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button rechts;
        private System.Windows.Forms.Button links;
        private System.Windows.Forms.Button achteruit;
        private System.Windows.Forms.Button stop;
        private System.Windows.Forms.Button vooruit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdbFanUit;
        private System.Windows.Forms.RadioButton rdbFanAan;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdbSireneUit;
        private System.Windows.Forms.RadioButton rdbSireneAan;
        private System.Windows.Forms.Label lblIOException;
    }
}
