namespace DenikUdalosti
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
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnNovy = new System.Windows.Forms.Button();
            this.btnOdstranit = new System.Windows.Forms.Button();
            this.pnlUzivatel = new System.Windows.Forms.Panel();
            this.txtTitul = new System.Windows.Forms.TextBox();
            this.lblTitul = new System.Windows.Forms.Label();
            this.grBox = new System.Windows.Forms.GroupBox();
            this.chckSpravce = new System.Windows.Forms.CheckBox();
            this.lblPrihlJm = new System.Windows.Forms.Label();
            this.lblJmeno = new System.Windows.Forms.Label();
            this.lblPrijmeni = new System.Windows.Forms.Label();
            this.txtPrihlJm = new System.Windows.Forms.TextBox();
            this.txtJmeno = new System.Windows.Forms.TextBox();
            this.txtPrijmeni = new System.Windows.Forms.TextBox();
            this.btnZmenaHesla = new System.Windows.Forms.Button();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miResetovat = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdUzivatel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlUzivatel.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(16, 39);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(82, 23);
            this.btnUlozit.TabIndex = 6;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(16, 126);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(82, 23);
            this.btnZavrit.TabIndex = 9;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.UseVisualStyleBackColor = true;
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // grdUzivatel
            // 
            this.grdUzivatel.AllowUserToAddRows = false;
            this.grdUzivatel.AllowUserToDeleteRows = false;
            this.grdUzivatel.AutoGenerateColumns = false;
            this.grdUzivatel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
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
            this.grdUzivatel.Size = new System.Drawing.Size(464, 129);
            this.grdUzivatel.TabIndex = 1;
            this.grdUzivatel.TabStop = false;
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
            // 
            // PrihlJmeno
            // 
            this.PrihlJmeno.DataPropertyName = "PrihlJmeno";
            this.PrihlJmeno.HeaderText = "Uživatel";
            this.PrihlJmeno.Name = "PrihlJmeno";
            this.PrihlJmeno.ReadOnly = true;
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
            // btnNovy
            // 
            this.btnNovy.Location = new System.Drawing.Point(16, 10);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.Size = new System.Drawing.Size(82, 23);
            this.btnNovy.TabIndex = 5;
            this.btnNovy.Text = "Nový";
            this.btnNovy.UseVisualStyleBackColor = true;
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Location = new System.Drawing.Point(16, 68);
            this.btnOdstranit.Name = "btnOdstranit";
            this.btnOdstranit.Size = new System.Drawing.Size(82, 23);
            this.btnOdstranit.TabIndex = 7;
            this.btnOdstranit.Text = "Odstranit";
            this.btnOdstranit.UseVisualStyleBackColor = true;
            this.btnOdstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
            // 
            // pnlUzivatel
            // 
            this.pnlUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlUzivatel.Controls.Add(this.txtTitul);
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
            this.pnlUzivatel.Size = new System.Drawing.Size(327, 149);
            this.pnlUzivatel.TabIndex = 17;
            // 
            // txtTitul
            // 
            this.txtTitul.Location = new System.Drawing.Point(262, 88);
            this.txtTitul.MaxLength = 10;
            this.txtTitul.Name = "txtTitul";
            this.txtTitul.Size = new System.Drawing.Size(48, 20);
            this.txtTitul.TabIndex = 25;
            // 
            // lblTitul
            // 
            this.lblTitul.AutoSize = true;
            this.lblTitul.Location = new System.Drawing.Point(229, 91);
            this.lblTitul.Name = "lblTitul";
            this.lblTitul.Size = new System.Drawing.Size(27, 13);
            this.lblTitul.TabIndex = 24;
            this.lblTitul.Text = "Titul";
            // 
            // grBox
            // 
            this.grBox.Location = new System.Drawing.Point(25, 64);
            this.grBox.Name = "grBox";
            this.grBox.Size = new System.Drawing.Size(283, 10);
            this.grBox.TabIndex = 23;
            this.grBox.TabStop = false;
            // 
            // chckSpravce
            // 
            this.chckSpravce.AutoSize = true;
            this.chckSpravce.Location = new System.Drawing.Point(235, 33);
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
            this.lblPrihlJm.TabIndex = 21;
            this.lblPrihlJm.Text = "Přihlašovací jméno";
            // 
            // lblJmeno
            // 
            this.lblJmeno.AutoSize = true;
            this.lblJmeno.Location = new System.Drawing.Point(19, 91);
            this.lblJmeno.Name = "lblJmeno";
            this.lblJmeno.Size = new System.Drawing.Size(38, 13);
            this.lblJmeno.TabIndex = 20;
            this.lblJmeno.Text = "Jméno";
            // 
            // lblPrijmeni
            // 
            this.lblPrijmeni.AutoSize = true;
            this.lblPrijmeni.Location = new System.Drawing.Point(19, 114);
            this.lblPrijmeni.Name = "lblPrijmeni";
            this.lblPrijmeni.Size = new System.Drawing.Size(48, 13);
            this.lblPrijmeni.TabIndex = 19;
            this.lblPrijmeni.Text = "Příjmení";
            // 
            // txtPrihlJm
            // 
            this.txtPrihlJm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPrihlJm.Location = new System.Drawing.Point(25, 33);
            this.txtPrihlJm.MaxLength = 30;
            this.txtPrihlJm.Name = "txtPrihlJm";
            this.txtPrihlJm.Size = new System.Drawing.Size(153, 20);
            this.txtPrihlJm.TabIndex = 1;
            // 
            // txtJmeno
            // 
            this.txtJmeno.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtJmeno.Location = new System.Drawing.Point(66, 88);
            this.txtJmeno.MaxLength = 30;
            this.txtJmeno.Name = "txtJmeno";
            this.txtJmeno.Size = new System.Drawing.Size(153, 20);
            this.txtJmeno.TabIndex = 3;
            // 
            // txtPrijmeni
            // 
            this.txtPrijmeni.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPrijmeni.Location = new System.Drawing.Point(66, 111);
            this.txtPrijmeni.MaxLength = 50;
            this.txtPrijmeni.Name = "txtPrijmeni";
            this.txtPrijmeni.Size = new System.Drawing.Size(244, 20);
            this.txtPrijmeni.TabIndex = 4;
            // 
            // btnZmenaHesla
            // 
            this.btnZmenaHesla.Location = new System.Drawing.Point(16, 97);
            this.btnZmenaHesla.Name = "btnZmenaHesla";
            this.btnZmenaHesla.Size = new System.Drawing.Size(82, 23);
            this.btnZmenaHesla.TabIndex = 8;
            this.btnZmenaHesla.Text = "Nastavit heslo";
            this.btnZmenaHesla.UseVisualStyleBackColor = true;
            this.btnZmenaHesla.Click += new System.EventHandler(this.btnZmenaHesla_Click);
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnZmenaHesla);
            this.pnlButton.Controls.Add(this.btnOdstranit);
            this.pnlButton.Controls.Add(this.btnNovy);
            this.pnlButton.Controls.Add(this.btnZavrit);
            this.pnlButton.Controls.Add(this.btnUlozit);
            this.pnlButton.Location = new System.Drawing.Point(338, 3);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(120, 157);
            this.pnlButton.TabIndex = 19;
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
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdUzivatel);
            this.splitContainer1.Size = new System.Drawing.Size(468, 299);
            this.splitContainer1.SplitterDistance = 162;
            this.splitContainer1.TabIndex = 20;
            this.splitContainer1.TabStop = false;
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
            // fmUzivatele
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(468, 299);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(474, 303);
            this.Name = "fmUzivatele";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Správa uživatelů";
            ((System.ComponentModel.ISupportInitialize)(this.grdUzivatel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlUzivatel.ResumeLayout(false);
            this.pnlUzivatel.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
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
    }
}
