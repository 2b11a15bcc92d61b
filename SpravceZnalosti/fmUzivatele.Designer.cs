namespace SpravceZnalosti
{
    partial class fmUzivatele
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnUlozit = new System.Windows.Forms.Button();
            this.btnZavrit = new System.Windows.Forms.Button();
            this.grdUzivatel = new System.Windows.Forms.DataGridView();
            this.Prijmeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrihlJmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spravce = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Prazdny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miResetovat = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnNovy = new System.Windows.Forms.Button();
            this.btnOdstranit = new System.Windows.Forms.Button();
            this.pnlUzivatel = new System.Windows.Forms.Panel();
            this.txtTitul = new System.Windows.Forms.TextBox();
            this.btnZmenaHesla = new System.Windows.Forms.Button();
            this.lblTitul = new System.Windows.Forms.Label();
            this.grBox = new System.Windows.Forms.GroupBox();
            this.chckSpravce = new System.Windows.Forms.CheckBox();
            this.lblPrihlJm = new System.Windows.Forms.Label();
            this.lblJmeno = new System.Windows.Forms.Label();
            this.lblPrijmeni = new System.Windows.Forms.Label();
            this.txtPrihlJm = new System.Windows.Forms.TextBox();
            this.txtJmeno = new System.Windows.Forms.TextBox();
            this.txtPrijmeni = new System.Windows.Forms.TextBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.grdUzivatel)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlUzivatel.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUlozit
            // 
            this.btnUlozit.Image = global::SpravceZnalosti.Properties.Resources.Potvrdit_ZelenyHacek;
            this.btnUlozit.Location = new System.Drawing.Point(9, 156);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(32, 32);
            this.btnUlozit.TabIndex = 11;
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Image = global::SpravceZnalosti.Properties.Resources.Zrusit_CervernyKrizek;
            this.btnZavrit.Location = new System.Drawing.Point(52, 156);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(32, 32);
            this.btnZavrit.TabIndex = 13;
            this.btnZavrit.UseVisualStyleBackColor = true;
            // 
            // grdUzivatel
            // 
            this.grdUzivatel.AllowUserToAddRows = false;
            this.grdUzivatel.AllowUserToDeleteRows = false;
            this.grdUzivatel.AllowUserToOrderColumns = true;
            this.grdUzivatel.AllowUserToResizeRows = false;
            this.grdUzivatel.AutoGenerateColumns = false;
            this.grdUzivatel.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grdUzivatel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdUzivatel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Prijmeni,
            this.Jmeno,
            this.PrihlJmeno,
            this.Spravce,
            this.Prazdny});
            this.grdUzivatel.ContextMenuStrip = this.contextMenuStrip1;
            this.grdUzivatel.DataSource = this.bindingSource;
            this.grdUzivatel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUzivatel.Location = new System.Drawing.Point(0, 0);
            this.grdUzivatel.Name = "grdUzivatel";
            this.grdUzivatel.ReadOnly = true;
            this.grdUzivatel.RowHeadersWidth = 21;
            this.grdUzivatel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUzivatel.Size = new System.Drawing.Size(462, 130);
            this.grdUzivatel.TabIndex = 14;
            // 
            // Prijmeni
            // 
            this.Prijmeni.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Prijmeni.DataPropertyName = "Prijmeni";
            this.Prijmeni.HeaderText = "Příjmení";
            this.Prijmeni.Name = "Prijmeni";
            this.Prijmeni.ReadOnly = true;
            this.Prijmeni.Width = 73;
            // 
            // Jmeno
            // 
            this.Jmeno.DataPropertyName = "Jmeno";
            this.Jmeno.HeaderText = "Jméno";
            this.Jmeno.Name = "Jmeno";
            this.Jmeno.ReadOnly = true;
            this.Jmeno.Width = 104;
            // 
            // PrihlJmeno
            // 
            this.PrihlJmeno.DataPropertyName = "PrihlJmeno";
            this.PrihlJmeno.HeaderText = "Uživatel";
            this.PrihlJmeno.Name = "PrihlJmeno";
            this.PrihlJmeno.ReadOnly = true;
            this.PrihlJmeno.Width = 105;
            // 
            // Spravce
            // 
            this.Spravce.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Spravce.DataPropertyName = "Spravce";
            this.Spravce.HeaderText = "Správce";
            this.Spravce.Name = "Spravce";
            this.Spravce.ReadOnly = true;
            this.Spravce.Width = 53;
            // 
            // Prazdny
            // 
            this.Prazdny.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Prazdny.HeaderText = "";
            this.Prazdny.Name = "Prazdny";
            this.Prazdny.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miResetovat});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(206, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // miResetovat
            // 
            this.miResetovat.Name = "miResetovat";
            this.miResetovat.Size = new System.Drawing.Size(205, 22);
            this.miResetovat.Text = "Resetovat heslo uživatele";
            this.miResetovat.Click += new System.EventHandler(this.miResetovat_Click);
            // 
            // btnNovy
            // 
            this.btnNovy.Image = global::SpravceZnalosti.Properties.Resources.Novy_16bit;
            this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovy.Location = new System.Drawing.Point(9, 7);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.Size = new System.Drawing.Size(75, 23);
            this.btnNovy.TabIndex = 8;
            this.btnNovy.Text = "Nový";
            this.btnNovy.UseVisualStyleBackColor = true;
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Image = global::SpravceZnalosti.Properties.Resources.Odstranit_16bit;
            this.btnOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdstranit.Location = new System.Drawing.Point(9, 66);
            this.btnOdstranit.Name = "btnOdstranit";
            this.btnOdstranit.Size = new System.Drawing.Size(75, 23);
            this.btnOdstranit.TabIndex = 10;
            this.btnOdstranit.Text = "Odstranit";
            this.btnOdstranit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOdstranit.UseVisualStyleBackColor = true;
            this.btnOdstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
            // 
            // pnlUzivatel
            // 
            this.pnlUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUzivatel.Controls.Add(this.txtTitul);
            this.pnlUzivatel.Controls.Add(this.btnZmenaHesla);
            this.pnlUzivatel.Controls.Add(this.lblTitul);
            this.pnlUzivatel.Controls.Add(this.grBox);
            this.pnlUzivatel.Controls.Add(this.chckSpravce);
            this.pnlUzivatel.Controls.Add(this.lblPrihlJm);
            this.pnlUzivatel.Controls.Add(this.lblJmeno);
            this.pnlUzivatel.Controls.Add(this.lblPrijmeni);
            this.pnlUzivatel.Controls.Add(this.txtPrihlJm);
            this.pnlUzivatel.Controls.Add(this.txtJmeno);
            this.pnlUzivatel.Controls.Add(this.txtPrijmeni);
            this.pnlUzivatel.Location = new System.Drawing.Point(3, 3);
            this.pnlUzivatel.Name = "pnlUzivatel";
            this.pnlUzivatel.Size = new System.Drawing.Size(327, 205);
            this.pnlUzivatel.TabIndex = 17;
            this.pnlUzivatel.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlUzivatel_Paint);
            // 
            // txtTitul
            // 
            this.txtTitul.Location = new System.Drawing.Point(262, 84);
            this.txtTitul.MaxLength = 10;
            this.txtTitul.Name = "txtTitul";
            this.txtTitul.Size = new System.Drawing.Size(48, 20);
            this.txtTitul.TabIndex = 5;
            // 
            // btnZmenaHesla
            // 
            this.btnZmenaHesla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZmenaHesla.Location = new System.Drawing.Point(76, 163);
            this.btnZmenaHesla.Name = "btnZmenaHesla";
            this.btnZmenaHesla.Size = new System.Drawing.Size(234, 23);
            this.btnZmenaHesla.TabIndex = 12;
            this.btnZmenaHesla.Text = "Reset hesla";
            this.btnZmenaHesla.UseVisualStyleBackColor = true;
            this.btnZmenaHesla.Click += new System.EventHandler(this.miResetovat_Click);
            // 
            // lblTitul
            // 
            this.lblTitul.AutoSize = true;
            this.lblTitul.Location = new System.Drawing.Point(229, 87);
            this.lblTitul.Name = "lblTitul";
            this.lblTitul.Size = new System.Drawing.Size(27, 13);
            this.lblTitul.TabIndex = 24;
            this.lblTitul.Text = "Titul";
            // 
            // grBox
            // 
            this.grBox.Location = new System.Drawing.Point(9, 64);
            this.grBox.Name = "grBox";
            this.grBox.Size = new System.Drawing.Size(311, 10);
            this.grBox.TabIndex = 23;
            this.grBox.TabStop = false;
            // 
            // chckSpravce
            // 
            this.chckSpravce.AutoSize = true;
            this.chckSpravce.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chckSpravce.Location = new System.Drawing.Point(244, 35);
            this.chckSpravce.Name = "chckSpravce";
            this.chckSpravce.Size = new System.Drawing.Size(66, 17);
            this.chckSpravce.TabIndex = 2;
            this.chckSpravce.Text = "Správce";
            this.chckSpravce.UseVisualStyleBackColor = true;
            // 
            // lblPrihlJm
            // 
            this.lblPrihlJm.AutoSize = true;
            this.lblPrihlJm.Location = new System.Drawing.Point(22, 17);
            this.lblPrihlJm.Name = "lblPrihlJm";
            this.lblPrihlJm.Size = new System.Drawing.Size(98, 13);
            this.lblPrihlJm.TabIndex = 0;
            this.lblPrihlJm.Text = "Přihlašovací jméno";
            // 
            // lblJmeno
            // 
            this.lblJmeno.AutoSize = true;
            this.lblJmeno.Location = new System.Drawing.Point(22, 87);
            this.lblJmeno.Name = "lblJmeno";
            this.lblJmeno.Size = new System.Drawing.Size(38, 13);
            this.lblJmeno.TabIndex = 20;
            this.lblJmeno.Text = "Jméno";
            // 
            // lblPrijmeni
            // 
            this.lblPrijmeni.AutoSize = true;
            this.lblPrijmeni.Location = new System.Drawing.Point(22, 114);
            this.lblPrijmeni.Name = "lblPrijmeni";
            this.lblPrijmeni.Size = new System.Drawing.Size(48, 13);
            this.lblPrijmeni.TabIndex = 19;
            this.lblPrijmeni.Text = "Příjmení";
            // 
            // txtPrihlJm
            // 
            this.txtPrihlJm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrihlJm.Location = new System.Drawing.Point(25, 33);
            this.txtPrihlJm.MaxLength = 30;
            this.txtPrihlJm.Name = "txtPrihlJm";
            this.txtPrihlJm.Size = new System.Drawing.Size(153, 20);
            this.txtPrihlJm.TabIndex = 1;
            // 
            // txtJmeno
            // 
            this.txtJmeno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJmeno.Location = new System.Drawing.Point(76, 84);
            this.txtJmeno.MaxLength = 30;
            this.txtJmeno.Name = "txtJmeno";
            this.txtJmeno.Size = new System.Drawing.Size(143, 20);
            this.txtJmeno.TabIndex = 3;
            // 
            // txtPrijmeni
            // 
            this.txtPrijmeni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrijmeni.Location = new System.Drawing.Point(76, 111);
            this.txtPrijmeni.MaxLength = 50;
            this.txtPrijmeni.Name = "txtPrijmeni";
            this.txtPrijmeni.Size = new System.Drawing.Size(234, 20);
            this.txtPrijmeni.TabIndex = 4;
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnEdit);
            this.pnlButton.Controls.Add(this.btnOdstranit);
            this.pnlButton.Controls.Add(this.btnNovy);
            this.pnlButton.Controls.Add(this.btnZavrit);
            this.pnlButton.Controls.Add(this.btnUlozit);
            this.pnlButton.Location = new System.Drawing.Point(338, 3);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(102, 205);
            this.pnlButton.TabIndex = 19;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::SpravceZnalosti.Properties.Resources.Edit_OpravnyKlic_16bit;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(9, 37);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "Upravit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.MinimumSize = new System.Drawing.Size(466, 298);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlButton);
            this.splitContainer1.Panel1.Controls.Add(this.pnlUzivatel);
            this.splitContainer1.Panel1MinSize = 215;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdUzivatel);
            this.splitContainer1.Size = new System.Drawing.Size(466, 356);
            this.splitContainer1.SplitterDistance = 218;
            this.splitContainer1.TabIndex = 20;
            this.splitContainer1.TabStop = false;
            // 
            // fmUzivatele
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(452, 356);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(460, 390);
            this.Name = "fmUzivatele";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Správa uživatelů";
            this.Shown += new System.EventHandler(this.fmUzivatele_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmUzivatele_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grdUzivatel)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlUzivatel.ResumeLayout(false);
            this.pnlUzivatel.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnUlozit;
        private System.Windows.Forms.Button btnZavrit;
        private System.Windows.Forms.DataGridView grdUzivatel;
        private System.Windows.Forms.Button btnNovy;
        private System.Windows.Forms.Button btnOdstranit;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Panel pnlUzivatel;
        private System.Windows.Forms.Label lblJmeno;
        private System.Windows.Forms.Label lblPrijmeni;
        private System.Windows.Forms.TextBox txtJmeno;
        private System.Windows.Forms.TextBox txtPrijmeni;
        private System.Windows.Forms.Button btnZmenaHesla;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grBox;
        private System.Windows.Forms.CheckBox chckSpravce;
        private System.Windows.Forms.Label lblPrihlJm;
        private System.Windows.Forms.TextBox txtPrihlJm;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prijmeni;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jmeno;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrihlJmeno;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Spravce;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prazdny;
        private System.Windows.Forms.Label lblTitul;
        private System.Windows.Forms.TextBox txtTitul;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem miResetovat;
        private System.Windows.Forms.Button btnEdit;
        
    }
}
