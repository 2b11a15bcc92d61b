namespace SpravceZnalosti
{
    partial class fmZmenaHesla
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
            this.lblUzivatel = new System.Windows.Forms.Label();
            this.txtUzivatel = new System.Windows.Forms.TextBox();
            this.lblHeslo = new System.Windows.Forms.Label();
            this.txtHeslo = new System.Windows.Forms.TextBox();
            this.lblHeslo2 = new System.Windows.Forms.Label();
            this.txtHeslo2 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUzivatel
            // 
            this.lblUzivatel.AutoSize = true;
            this.lblUzivatel.Location = new System.Drawing.Point(15, 12);
            this.lblUzivatel.Name = "lblUzivatel";
            this.lblUzivatel.Size = new System.Drawing.Size(45, 13);
            this.lblUzivatel.TabIndex = 0;
            this.lblUzivatel.Text = "Uživatel";
            // 
            // txtUzivatel
            // 
            this.txtUzivatel.Location = new System.Drawing.Point(18, 28);
            this.txtUzivatel.Name = "txtUzivatel";
            this.txtUzivatel.ReadOnly = true;
            this.txtUzivatel.Size = new System.Drawing.Size(230, 20);
            this.txtUzivatel.TabIndex = 1;
            this.txtUzivatel.TabStop = false;
            // 
            // lblHeslo
            // 
            this.lblHeslo.AutoSize = true;
            this.lblHeslo.Location = new System.Drawing.Point(15, 54);
            this.lblHeslo.Name = "lblHeslo";
            this.lblHeslo.Size = new System.Drawing.Size(62, 13);
            this.lblHeslo.TabIndex = 2;
            this.lblHeslo.Text = "Nové heslo";
            // 
            // txtHeslo
            // 
            this.txtHeslo.Location = new System.Drawing.Point(18, 70);
            this.txtHeslo.Name = "txtHeslo";
            this.txtHeslo.PasswordChar = '*';
            this.txtHeslo.Size = new System.Drawing.Size(230, 20);
            this.txtHeslo.TabIndex = 3;
            // 
            // lblHeslo2
            // 
            this.lblHeslo2.AutoSize = true;
            this.lblHeslo2.Location = new System.Drawing.Point(15, 96);
            this.lblHeslo2.Name = "lblHeslo2";
            this.lblHeslo2.Size = new System.Drawing.Size(92, 13);
            this.lblHeslo2.TabIndex = 4;
            this.lblHeslo2.Text = "Nové heslo znovu";
            // 
            // txtHeslo2
            // 
            this.txtHeslo2.Location = new System.Drawing.Point(18, 112);
            this.txtHeslo2.Name = "txtHeslo2";
            this.txtHeslo2.PasswordChar = '*';
            this.txtHeslo2.Size = new System.Drawing.Size(230, 20);
            this.txtHeslo2.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Image = global::SpravceZnalosti.Properties.Resources.Potvrdit_ZelenyHacek_R_16bit;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(92, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::SpravceZnalosti.Properties.Resources.Zrusit_CervernyKrizek_R_16bit;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(173, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Storno";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // fmZmenaHesla
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(268, 190);
            this.Controls.Add(this.lblUzivatel);
            this.Controls.Add(this.txtUzivatel);
            this.Controls.Add(this.lblHeslo);
            this.Controls.Add(this.txtHeslo);
            this.Controls.Add(this.lblHeslo2);
            this.Controls.Add(this.txtHeslo2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmZmenaHesla";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Změna hesla";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUzivatel;
        private System.Windows.Forms.TextBox txtUzivatel;
        private System.Windows.Forms.Label lblHeslo;
        private System.Windows.Forms.TextBox txtHeslo;
        private System.Windows.Forms.Label lblHeslo2;
        private System.Windows.Forms.TextBox txtHeslo2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
