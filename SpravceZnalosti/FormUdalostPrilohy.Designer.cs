namespace SpravceZnalosti
{
    partial class FormUdalostPrilohy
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
            this.lblPrilohy = new System.Windows.Forms.Label();
            this.grPrilohy = new System.Windows.Forms.DataGridView();
            this.colPriloha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPripona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPridat = new System.Windows.Forms.Button();
            this.btnOdebrat = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.grPrilohy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPrilohy
            // 
            this.lblPrilohy.AutoSize = true;
            this.lblPrilohy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPrilohy.Location = new System.Drawing.Point(12, 9);
            this.lblPrilohy.Name = "lblPrilohy";
            this.lblPrilohy.Size = new System.Drawing.Size(96, 13);
            this.lblPrilohy.TabIndex = 0;
            this.lblPrilohy.Text = "Přílohy znalosti";
            // 
            // grPrilohy
            // 
            this.grPrilohy.AllowUserToAddRows = false;
            this.grPrilohy.AllowUserToDeleteRows = false;
            this.grPrilohy.AllowUserToResizeRows = false;
            this.grPrilohy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grPrilohy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grPrilohy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPriloha,
            this.colPripona});
            this.grPrilohy.Location = new System.Drawing.Point(12, 28);
            this.grPrilohy.MultiSelect = false;
            this.grPrilohy.Name = "grPrilohy";
            this.grPrilohy.ReadOnly = true;
            this.grPrilohy.RowHeadersWidth = 20;
            this.grPrilohy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grPrilohy.Size = new System.Drawing.Size(400, 200);
            this.grPrilohy.TabIndex = 1;
            // 
            // colPriloha
            // 
            this.colPriloha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPriloha.DataPropertyName = "Priloha";
            this.colPriloha.HeaderText = "Soubor";
            this.colPriloha.Name = "colPriloha";
            this.colPriloha.ReadOnly = true;
            // 
            // colPripona
            // 
            this.colPripona.DataPropertyName = "Pripona";
            this.colPripona.HeaderText = "Typ";
            this.colPripona.Name = "colPripona";
            this.colPripona.ReadOnly = true;
            this.colPripona.Width = 60;
            // 
            // btnPridat
            // 
            this.btnPridat.Image = global::SpravceZnalosti.Properties.Resources.Priloha_KeTlacitku_16bit;
            this.btnPridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPridat.Location = new System.Drawing.Point(425, 28);
            this.btnPridat.Name = "btnPridat";
            this.btnPridat.Size = new System.Drawing.Size(75, 23);
            this.btnPridat.TabIndex = 2;
            this.btnPridat.Text = "Přidat";
            this.btnPridat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPridat.UseVisualStyleBackColor = true;
            this.btnPridat.Click += new System.EventHandler(this.btnPridat_Click);
            // 
            // btnOdebrat
            // 
            this.btnOdebrat.Image = global::SpravceZnalosti.Properties.Resources.Odstranit_16bit;
            this.btnOdebrat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdebrat.Location = new System.Drawing.Point(425, 57);
            this.btnOdebrat.Name = "btnOdebrat";
            this.btnOdebrat.Size = new System.Drawing.Size(75, 23);
            this.btnOdebrat.TabIndex = 3;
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
            this.btnOK.Location = new System.Drawing.Point(256, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::SpravceZnalosti.Properties.Resources.Zrusit_CervernyKrizek_R_16bit;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(337, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Storno";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Všechny soubory (*.*)|*.*";
            this.openFileDialog.Title = "Vyberte soubor přílohy";
            // 
            // FormUdalostPrilohy
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(512, 275);
            this.Controls.Add(this.lblPrilohy);
            this.Controls.Add(this.grPrilohy);
            this.Controls.Add(this.btnPridat);
            this.Controls.Add(this.btnOdebrat);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUdalostPrilohy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Přílohy znalosti";
            ((System.ComponentModel.ISupportInitialize)(this.grPrilohy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPrilohy;
        private System.Windows.Forms.DataGridView grPrilohy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPriloha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPripona;
        private System.Windows.Forms.Button btnPridat;
        private System.Windows.Forms.Button btnOdebrat;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
