namespace SpravceZnalosti
{
    partial class fmPrihlaseni
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.txtHeslo = new System.Windows.Forms.TextBox();
            this.lblUzivatel = new System.Windows.Forms.Label();
            this.lblHeslo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmbUzivatel = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // txtHeslo
            // 
            this.txtHeslo.Location = new System.Drawing.Point(18, 70);
            this.txtHeslo.Name = "txtHeslo";
            this.txtHeslo.PasswordChar = '*';
            this.txtHeslo.Size = new System.Drawing.Size(230, 20);
            this.txtHeslo.TabIndex = 1;
            // 
            // lblUzivatel
            // 
            this.lblUzivatel.AutoSize = true;
            this.lblUzivatel.Location = new System.Drawing.Point(15, 12);
            this.lblUzivatel.Name = "lblUzivatel";
            this.lblUzivatel.Size = new System.Drawing.Size(45, 13);
            this.lblUzivatel.TabIndex = 2;
            this.lblUzivatel.Text = "Uživatel";
            // 
            // lblHeslo
            // 
            this.lblHeslo.AutoSize = true;
            this.lblHeslo.Location = new System.Drawing.Point(15, 54);
            this.lblHeslo.Name = "lblHeslo";
            this.lblHeslo.Size = new System.Drawing.Size(34, 13);
            this.lblHeslo.TabIndex = 3;
            this.lblHeslo.Text = "Heslo";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(92, 113);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(173, 113);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Zrušit";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // cmbUzivatel
            // 
            this.cmbUzivatel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUzivatel.FormattingEnabled = true;
            this.cmbUzivatel.Location = new System.Drawing.Point(18, 30);
            this.cmbUzivatel.Name = "cmbUzivatel";
            this.cmbUzivatel.Size = new System.Drawing.Size(230, 21);
            this.cmbUzivatel.TabIndex = 6;
            // 
            // fmPrihlaseni
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(268, 154);
            this.Controls.Add(this.cmbUzivatel);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblHeslo);
            this.Controls.Add(this.lblUzivatel);
            this.Controls.Add(this.txtHeslo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmPrihlaseni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Přihlášení";
            this.Load += new System.EventHandler(this.fmPrihlaseni_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtHeslo;
        private System.Windows.Forms.Label lblUzivatel;
        private System.Windows.Forms.Label lblHeslo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbUzivatel;
    }
}
