namespace SpravceZnalosti
{
    partial class FormPriradKSlova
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
            this.lblKlicovaSlova = new System.Windows.Forms.Label();
            this.grKSlova = new System.Windows.Forms.DataGridView();
            this.colKlicoveSlovo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKPravdivost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblKlicoveSlovo = new System.Windows.Forms.Label();
            this.cmbKlicoveSlovo = new System.Windows.Forms.ComboBox();
            this.btnPridat = new System.Windows.Forms.Button();
            this.btnZmenit = new System.Windows.Forms.Button();
            this.btnOdebrat = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.bindingSourceK = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grKSlova)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceK)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKlicovaSlova
            // 
            this.lblKlicovaSlova.AutoSize = true;
            this.lblKlicovaSlova.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKlicovaSlova.Location = new System.Drawing.Point(12, 9);
            this.lblKlicovaSlova.Name = "lblKlicovaSlova";
            this.lblKlicovaSlova.Size = new System.Drawing.Size(141, 13);
            this.lblKlicovaSlova.TabIndex = 0;
            this.lblKlicovaSlova.Text = "Klíčová slova znalosti";
            // 
            // grKSlova
            // 
            this.grKSlova.AllowUserToAddRows = false;
            this.grKSlova.AllowUserToDeleteRows = false;
            this.grKSlova.AllowUserToResizeRows = false;
            this.grKSlova.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grKSlova.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grKSlova.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKlicoveSlovo,
            this.colKPravdivost});
            this.grKSlova.Location = new System.Drawing.Point(12, 28);
            this.grKSlova.MultiSelect = false;
            this.grKSlova.Name = "grKSlova";
            this.grKSlova.ReadOnly = true;
            this.grKSlova.RowHeadersWidth = 20;
            this.grKSlova.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grKSlova.Size = new System.Drawing.Size(300, 230);
            this.grKSlova.TabIndex = 1;
            // 
            // colKlicoveSlovo
            // 
            this.colKlicoveSlovo.DataPropertyName = "KSlovo";
            this.colKlicoveSlovo.HeaderText = "Klíčové slovo";
            this.colKlicoveSlovo.Name = "colKlicoveSlovo";
            this.colKlicoveSlovo.ReadOnly = true;
            this.colKlicoveSlovo.Width = 150;
            // 
            // colKPravdivost
            // 
            this.colKPravdivost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colKPravdivost.DataPropertyName = "HodnotaPravdivosti";
            this.colKPravdivost.HeaderText = "Příslušnost";
            this.colKPravdivost.Name = "colKPravdivost";
            this.colKPravdivost.ReadOnly = true;
            // 
            // lblKlicoveSlovo
            // 
            this.lblKlicoveSlovo.AutoSize = true;
            this.lblKlicoveSlovo.Location = new System.Drawing.Point(325, 9);
            this.lblKlicoveSlovo.Name = "lblKlicoveSlovo";
            this.lblKlicoveSlovo.Size = new System.Drawing.Size(72, 13);
            this.lblKlicoveSlovo.TabIndex = 2;
            this.lblKlicoveSlovo.Text = "Klíčové slovo";
            // 
            // cmbKlicoveSlovo
            // 
            this.cmbKlicoveSlovo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKlicoveSlovo.FormattingEnabled = true;
            this.cmbKlicoveSlovo.Location = new System.Drawing.Point(325, 28);
            this.cmbKlicoveSlovo.Name = "cmbKlicoveSlovo";
            this.cmbKlicoveSlovo.Size = new System.Drawing.Size(172, 21);
            this.cmbKlicoveSlovo.TabIndex = 3;
            // 
            // btnPridat
            // 
            this.btnPridat.Image = global::SpravceZnalosti.Properties.Resources.Plus_R_16bit;
            this.btnPridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPridat.Location = new System.Drawing.Point(325, 55);
            this.btnPridat.Name = "btnPridat";
            this.btnPridat.Size = new System.Drawing.Size(75, 23);
            this.btnPridat.TabIndex = 4;
            this.btnPridat.Text = "Přidat";
            this.btnPridat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPridat.UseVisualStyleBackColor = true;
            this.btnPridat.Click += new System.EventHandler(this.btnPridat_Click);
            // 
            // btnZmenit
            // 
            this.btnZmenit.Image = global::SpravceZnalosti.Properties.Resources.Edit_OpravnyKlic_16bit1;
            this.btnZmenit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZmenit.Location = new System.Drawing.Point(325, 84);
            this.btnZmenit.Name = "btnZmenit";
            this.btnZmenit.Size = new System.Drawing.Size(75, 23);
            this.btnZmenit.TabIndex = 5;
            this.btnZmenit.Text = "Změnit";
            this.btnZmenit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZmenit.UseVisualStyleBackColor = true;
            this.btnZmenit.Click += new System.EventHandler(this.btnZmenit_Click);
            // 
            // btnOdebrat
            // 
            this.btnOdebrat.Image = global::SpravceZnalosti.Properties.Resources.Minus_R_16bit;
            this.btnOdebrat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdebrat.Location = new System.Drawing.Point(325, 113);
            this.btnOdebrat.Name = "btnOdebrat";
            this.btnOdebrat.Size = new System.Drawing.Size(75, 23);
            this.btnOdebrat.TabIndex = 6;
            this.btnOdebrat.Text = "Odebrat";
            this.btnOdebrat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOdebrat.UseVisualStyleBackColor = true;
            this.btnOdebrat.Click += new System.EventHandler(this.btnOdebrat_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = global::SpravceZnalosti.Properties.Resources.Potvrdit_ZelenyHacek_R_16bit;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(325, 235);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::SpravceZnalosti.Properties.Resources.Zrusit_CervernyKrizek_R_16bit;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(422, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Storno";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormPriradKSlova
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(510, 270);
            this.Controls.Add(this.lblKlicovaSlova);
            this.Controls.Add(this.grKSlova);
            this.Controls.Add(this.lblKlicoveSlovo);
            this.Controls.Add(this.cmbKlicoveSlovo);
            this.Controls.Add(this.btnPridat);
            this.Controls.Add(this.btnZmenit);
            this.Controls.Add(this.btnOdebrat);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPriradKSlova";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Klíčová slova znalosti";
            ((System.ComponentModel.ISupportInitialize)(this.grKSlova)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblKlicovaSlova;
        private System.Windows.Forms.DataGridView grKSlova;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKlicoveSlovo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKPravdivost;
        private System.Windows.Forms.Label lblKlicoveSlovo;
        private System.Windows.Forms.ComboBox cmbKlicoveSlovo;
        private System.Windows.Forms.Button btnPridat;
        private System.Windows.Forms.Button btnZmenit;
        private System.Windows.Forms.Button btnOdebrat;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.BindingSource bindingSourceK;
    }
}
