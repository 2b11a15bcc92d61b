namespace SpravceZnalosti
{
    partial class fmKlicoveSlovoSloucit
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
            this.lblFiltr = new System.Windows.Forms.Label();
            this.chckZacina = new System.Windows.Forms.CheckBox();
            this.txtFiltr = new System.Windows.Forms.TextBox();
            this.btnSloucit = new System.Windows.Forms.Button();
            this.btnZrusit = new System.Windows.Forms.Button();
            this.lblKlicovaSlova = new System.Windows.Forms.Label();
            this.cmbNewKS = new System.Windows.Forms.ComboBox();
            this.grKS = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStandard = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grUdalosti = new System.Windows.Forms.DataGridView();
            this.colDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZadal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.btnVyskyty = new System.Windows.Forms.Button();
            this.bindingSourceKS = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceUdal = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceKSDst = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grKS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grUdalosti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUdal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKSDst)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFiltr
            // 
            this.lblFiltr.AutoSize = true;
            this.lblFiltr.Location = new System.Drawing.Point(12, 9);
            this.lblFiltr.Name = "lblFiltr";
            this.lblFiltr.Size = new System.Drawing.Size(23, 13);
            this.lblFiltr.TabIndex = 4;
            this.lblFiltr.Text = "Filtr";
            // 
            // chckZacina
            // 
            this.chckZacina.AutoSize = true;
            this.chckZacina.Location = new System.Drawing.Point(41, 8);
            this.chckZacina.Name = "chckZacina";
            this.chckZacina.Size = new System.Drawing.Size(61, 17);
            this.chckZacina.TabIndex = 3;
            this.chckZacina.Text = "Začíná";
            this.chckZacina.UseVisualStyleBackColor = true;
            // 
            // txtFiltr
            // 
            this.txtFiltr.Location = new System.Drawing.Point(12, 25);
            this.txtFiltr.MaxLength = 20;
            this.txtFiltr.Name = "txtFiltr";
            this.txtFiltr.Size = new System.Drawing.Size(105, 20);
            this.txtFiltr.TabIndex = 2;
            this.txtFiltr.TextChanged += new System.EventHandler(this.txtFiltr_TextChanged);
            // 
            // btnSloucit
            // 
            this.btnSloucit.Image = global::SpravceZnalosti.Properties.Resources.Sloucit_16bit;
            this.btnSloucit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSloucit.Location = new System.Drawing.Point(396, 109);
            this.btnSloucit.Name = "btnSloucit";
            this.btnSloucit.Size = new System.Drawing.Size(70, 32);
            this.btnSloucit.TabIndex = 3;
            this.btnSloucit.Text = "Sloučit";
            this.btnSloucit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSloucit.UseVisualStyleBackColor = true;
            this.btnSloucit.Click += new System.EventHandler(this.btnSloucit_Click);
            // 
            // btnZrusit
            // 
            this.btnZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZrusit.Image = global::SpravceZnalosti.Properties.Resources.Zrusit_CervernyKrizek;
            this.btnZrusit.Location = new System.Drawing.Point(481, 109);
            this.btnZrusit.Name = "btnZrusit";
            this.btnZrusit.Size = new System.Drawing.Size(32, 32);
            this.btnZrusit.TabIndex = 2;
            this.btnZrusit.UseVisualStyleBackColor = true;
            // 
            // lblKlicovaSlova
            // 
            this.lblKlicovaSlova.AutoSize = true;
            this.lblKlicovaSlova.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKlicovaSlova.Location = new System.Drawing.Point(8, 50);
            this.lblKlicovaSlova.Name = "lblKlicovaSlova";
            this.lblKlicovaSlova.Size = new System.Drawing.Size(202, 13);
            this.lblKlicovaSlova.TabIndex = 0;
            this.lblKlicovaSlova.Text = "Vyberte klíčová slova ke sloučení";
            // 
            // cmbNewKS
            // 
            this.cmbNewKS.DisplayMember = "Nazev";
            this.cmbNewKS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNewKS.FormattingEnabled = true;
            this.cmbNewKS.Location = new System.Drawing.Point(336, 73);
            this.cmbNewKS.Name = "cmbNewKS";
            this.cmbNewKS.Size = new System.Drawing.Size(177, 21);
            this.cmbNewKS.TabIndex = 5;
            this.cmbNewKS.ValueMember = "ID";
            // 
            // grKS
            // 
            this.grKS.AllowUserToAddRows = false;
            this.grKS.AllowUserToDeleteRows = false;
            this.grKS.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grKS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grKS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colStandard,
            this.Column1});
            this.grKS.Location = new System.Drawing.Point(11, 73);
            this.grKS.Name = "grKS";
            this.grKS.ReadOnly = true;
            this.grKS.RowHeadersWidth = 17;
            this.grKS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grKS.Size = new System.Drawing.Size(303, 167);
            this.grKS.TabIndex = 6;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Nazev";
            this.colName.HeaderText = "Klíčové slovo";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 190;
            // 
            // colStandard
            // 
            this.colStandard.DataPropertyName = "Standardni";
            this.colStandard.HeaderText = "Standardní";
            this.colStandard.Name = "colStandard";
            this.colStandard.ReadOnly = true;
            this.colStandard.Width = 60;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.FillWeight = 5F;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // grUdalosti
            // 
            this.grUdalosti.AllowUserToAddRows = false;
            this.grUdalosti.AllowUserToDeleteRows = false;
            this.grUdalosti.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grUdalosti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grUdalosti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDatum,
            this.colStav,
            this.colNazev,
            this.colZadal,
            this.Column2});
            this.grUdalosti.Location = new System.Drawing.Point(11, 275);
            this.grUdalosti.Name = "grUdalosti";
            this.grUdalosti.ReadOnly = true;
            this.grUdalosti.RowHeadersWidth = 19;
            this.grUdalosti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grUdalosti.Size = new System.Drawing.Size(502, 163);
            this.grUdalosti.TabIndex = 7;
            this.grUdalosti.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grUdalosti_MouseDoubleClick);
            // 
            // colDatum
            // 
            this.colDatum.DataPropertyName = "Datum";
            this.colDatum.HeaderText = "Datum";
            this.colDatum.Name = "colDatum";
            this.colDatum.ReadOnly = true;
            // 
            // colStav
            // 
            this.colStav.DataPropertyName = "Stav";
            this.colStav.HeaderText = "Stav";
            this.colStav.Name = "colStav";
            this.colStav.ReadOnly = true;
            this.colStav.Width = 70;
            // 
            // colNazev
            // 
            this.colNazev.DataPropertyName = "ZkracenyPopis";
            this.colNazev.HeaderText = "Zkrácený název";
            this.colNazev.Name = "colNazev";
            this.colNazev.ReadOnly = true;
            this.colNazev.Width = 190;
            // 
            // colZadal
            // 
            this.colZadal.DataPropertyName = "Zaznamenal";
            this.colZadal.HeaderText = "Zaznamenal";
            this.colZadal.Name = "colZadal";
            this.colZadal.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(333, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Klíčové slovo";
            // 
            // btnVyskyty
            // 
            this.btnVyskyty.Location = new System.Drawing.Point(11, 246);
            this.btnVyskyty.Name = "btnVyskyty";
            this.btnVyskyty.Size = new System.Drawing.Size(199, 23);
            this.btnVyskyty.TabIndex = 9;
            this.btnVyskyty.Text = "Výskyty klíčového slova v událostech";
            this.btnVyskyty.UseVisualStyleBackColor = true;
            this.btnVyskyty.Click += new System.EventHandler(this.btnVyskyty_Click);
            // 
            // fmKlicoveSlovoSloucit
            // 
            this.AcceptButton = this.btnSloucit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZrusit;
            this.ClientSize = new System.Drawing.Size(525, 450);
            this.Controls.Add(this.btnVyskyty);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chckZacina);
            this.Controls.Add(this.lblFiltr);
            this.Controls.Add(this.grUdalosti);
            this.Controls.Add(this.grKS);
            this.Controls.Add(this.txtFiltr);
            this.Controls.Add(this.cmbNewKS);
            this.Controls.Add(this.btnSloucit);
            this.Controls.Add(this.lblKlicovaSlova);
            this.Controls.Add(this.btnZrusit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "fmKlicoveSlovoSloucit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sloučení slov";
            this.Load += new System.EventHandler(this.fmKlicoveSlovoSloucit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grKS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grUdalosti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUdal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKSDst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFiltr;
        private System.Windows.Forms.CheckBox chckZacina;
        private System.Windows.Forms.TextBox txtFiltr;
        private System.Windows.Forms.Button btnSloucit;
        private System.Windows.Forms.Button btnZrusit;
        private System.Windows.Forms.Label lblKlicovaSlova;
        private System.Windows.Forms.ComboBox cmbNewKS;
        private System.Windows.Forms.DataGridView grKS;
        private System.Windows.Forms.DataGridView grUdalosti;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource bindingSourceKS;
        private System.Windows.Forms.BindingSource bindingSourceUdal;
        private System.Windows.Forms.BindingSource bindingSourceKSDst;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colStandard;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.Button btnVyskyty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStav;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZadal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
