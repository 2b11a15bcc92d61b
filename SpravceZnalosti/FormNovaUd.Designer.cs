namespace SpravceZnalosti
{
	partial class FormNovaUd
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblZkracenyNazev = new System.Windows.Forms.Label();
			this.cmbStav = new System.Windows.Forms.ComboBox();
			this.txtZkracenyNazev = new System.Windows.Forms.TextBox();
			this.dtDatum = new System.Windows.Forms.DateTimePicker();
			this.lblKdoZadal = new System.Windows.Forms.Label();
			this.pnlEditace = new System.Windows.Forms.Panel();
			this.lblStav = new System.Windows.Forms.Label();
			this.lblDatum = new System.Windows.Forms.Label();
			this.pnlTlacitka = new System.Windows.Forms.Panel();
			this.txtKdoZadal = new System.Windows.Forms.TextBox();
			this.lblReseni = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.txtKomentar = new System.Windows.Forms.TextBox();
			this.grKSlova = new System.Windows.Forms.DataGridView();
			this.colKlicoveSlovo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colKPravdivost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label1 = new System.Windows.Forms.Label();
			this.paKlicovaSlova = new System.Windows.Forms.Panel();
			this.lblKlicovaSlova = new System.Windows.Forms.Label();
			this.txtPopis = new System.Windows.Forms.TextBox();
			this.lblPopis = new System.Windows.Forms.Label();
			this.txtReseni = new System.Windows.Forms.TextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.btnZavrit = new System.Windows.Forms.Button();
			this.picSoubory = new System.Windows.Forms.PictureBox();
			this.btnShowPrilohy = new System.Windows.Forms.Button();
			this.btnTisk = new System.Windows.Forms.Button();
			this.btnUlozit = new System.Windows.Forms.Button();
			this.btnKlicovaSlova = new System.Windows.Forms.Button();
			this.bindingSourceK = new System.Windows.Forms.BindingSource(this.components);
			this.pnlEditace.SuspendLayout();
			this.pnlTlacitka.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grKSlova)).BeginInit();
			this.paKlicovaSlova.SuspendLayout();
			this.panel3.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSoubory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceK)).BeginInit();
			this.SuspendLayout();
			// 
			// lblZkracenyNazev
			// 
			this.lblZkracenyNazev.AutoSize = true;
			this.lblZkracenyNazev.Location = new System.Drawing.Point(12, 56);
			this.lblZkracenyNazev.Name = "lblZkracenyNazev";
			this.lblZkracenyNazev.Size = new System.Drawing.Size(84, 13);
			this.lblZkracenyNazev.TabIndex = 38;
			this.lblZkracenyNazev.Text = "Zkrácený název";
			// 
			// cmbStav
			// 
			this.cmbStav.BackColor = System.Drawing.SystemColors.Window;
			this.cmbStav.DisplayMember = "Value";
			this.cmbStav.FormattingEnabled = true;
			this.cmbStav.Location = new System.Drawing.Point(113, 29);
			this.cmbStav.Name = "cmbStav";
			this.cmbStav.Size = new System.Drawing.Size(127, 21);
			this.cmbStav.TabIndex = 2;
			// 
			// txtZkracenyNazev
			// 
			this.txtZkracenyNazev.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtZkracenyNazev.Location = new System.Drawing.Point(113, 53);
			this.txtZkracenyNazev.MaxLength = 70;
			this.txtZkracenyNazev.Name = "txtZkracenyNazev";
			this.txtZkracenyNazev.Size = new System.Drawing.Size(264, 20);
			this.txtZkracenyNazev.TabIndex = 3;
			// 
			// dtDatum
			// 
			this.dtDatum.Location = new System.Drawing.Point(113, 6);
			this.dtDatum.Name = "dtDatum";
			this.dtDatum.Size = new System.Drawing.Size(127, 20);
			this.dtDatum.TabIndex = 1;
			// 
			// lblKdoZadal
			// 
			this.lblKdoZadal.AutoSize = true;
			this.lblKdoZadal.Location = new System.Drawing.Point(5, 7);
			this.lblKdoZadal.Name = "lblKdoZadal";
			this.lblKdoZadal.Size = new System.Drawing.Size(65, 13);
			this.lblKdoZadal.TabIndex = 67;
			this.lblKdoZadal.Text = "Zaznamenal";
			// 
			// pnlEditace
			// 
			this.pnlEditace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlEditace.Controls.Add(this.lblZkracenyNazev);
			this.pnlEditace.Controls.Add(this.txtZkracenyNazev);
			this.pnlEditace.Controls.Add(this.cmbStav);
			this.pnlEditace.Controls.Add(this.dtDatum);
			this.pnlEditace.Controls.Add(this.lblStav);
			this.pnlEditace.Controls.Add(this.lblDatum);
			this.pnlEditace.Location = new System.Drawing.Point(6, 34);
			this.pnlEditace.Name = "pnlEditace";
			this.pnlEditace.Size = new System.Drawing.Size(385, 85);
			this.pnlEditace.TabIndex = 66;
			// 
			// lblStav
			// 
			this.lblStav.AutoSize = true;
			this.lblStav.Location = new System.Drawing.Point(12, 32);
			this.lblStav.Name = "lblStav";
			this.lblStav.Size = new System.Drawing.Size(29, 13);
			this.lblStav.TabIndex = 32;
			this.lblStav.Text = "Stav";
			// 
			// lblDatum
			// 
			this.lblDatum.AutoSize = true;
			this.lblDatum.Location = new System.Drawing.Point(12, 10);
			this.lblDatum.Name = "lblDatum";
			this.lblDatum.Size = new System.Drawing.Size(38, 13);
			this.lblDatum.TabIndex = 31;
			this.lblDatum.Text = "Datum";
			// 
			// pnlTlacitka
			// 
			this.pnlTlacitka.Controls.Add(this.btnTisk);
			this.pnlTlacitka.Controls.Add(this.btnUlozit);
			this.pnlTlacitka.Controls.Add(this.btnZavrit);
			this.pnlTlacitka.Location = new System.Drawing.Point(663, 4);
			this.pnlTlacitka.Name = "pnlTlacitka";
			this.pnlTlacitka.Size = new System.Drawing.Size(101, 425);
			this.pnlTlacitka.TabIndex = 65;
			// 
			// txtKdoZadal
			// 
			this.txtKdoZadal.BackColor = System.Drawing.SystemColors.Control;
			this.txtKdoZadal.Location = new System.Drawing.Point(121, 4);
			this.txtKdoZadal.Name = "txtKdoZadal";
			this.txtKdoZadal.ReadOnly = true;
			this.txtKdoZadal.Size = new System.Drawing.Size(270, 20);
			this.txtKdoZadal.TabIndex = 68;
			this.txtKdoZadal.TabStop = false;
			// 
			// lblReseni
			// 
			this.lblReseni.AutoSize = true;
			this.lblReseni.Location = new System.Drawing.Point(3, 3);
			this.lblReseni.Name = "lblReseni";
			this.lblReseni.Size = new System.Drawing.Size(42, 13);
			this.lblReseni.TabIndex = 41;
			this.lblReseni.Text = "Řešení";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.lblReseni);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(381, 20);
			this.panel4.TabIndex = 0;
			// 
			// txtKomentar
			// 
			this.txtKomentar.Location = new System.Drawing.Point(4, 375);
			this.txtKomentar.Multiline = true;
			this.txtKomentar.Name = "txtKomentar";
			this.txtKomentar.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtKomentar.Size = new System.Drawing.Size(385, 54);
			this.txtKomentar.TabIndex = 7;
			// 
			// grKSlova
			// 
			this.grKSlova.AllowUserToAddRows = false;
			this.grKSlova.AllowUserToDeleteRows = false;
			this.grKSlova.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.grKSlova.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grKSlova.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.colKlicoveSlovo,
				this.colKPravdivost});
			this.grKSlova.Location = new System.Drawing.Point(6, 26);
			this.grKSlova.MultiSelect = false;
			this.grKSlova.Name = "grKSlova";
			this.grKSlova.ReadOnly = true;
			this.grKSlova.RowHeadersWidth = 20;
			this.grKSlova.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.grKSlova.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grKSlova.Size = new System.Drawing.Size(246, 350);
			this.grKSlova.TabIndex = 8;
			// 
			// colKlicoveSlovo
			// 
			this.colKlicoveSlovo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colKlicoveSlovo.DataPropertyName = "KSlovo";
			this.colKlicoveSlovo.HeaderText = "Klíčové slovo";
			this.colKlicoveSlovo.Name = "colKlicoveSlovo";
			this.colKlicoveSlovo.ReadOnly = true;
			this.colKlicoveSlovo.Width = 135;
			// 
			// colKPravdivost
			// 
			this.colKPravdivost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colKPravdivost.DataPropertyName = "HodnotaPravdivosti";
			this.colKPravdivost.HeaderText = "Příslušnost";
			this.colKPravdivost.Name = "colKPravdivost";
			this.colKPravdivost.ReadOnly = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 357);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 13);
			this.label1.TabIndex = 71;
			this.label1.Text = "Komentář";
			// 
			// paKlicovaSlova
			// 
			this.paKlicovaSlova.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.paKlicovaSlova.Controls.Add(this.btnKlicovaSlova);
			this.paKlicovaSlova.Controls.Add(this.grKSlova);
			this.paKlicovaSlova.Controls.Add(this.lblKlicovaSlova);
			this.paKlicovaSlova.Location = new System.Drawing.Point(395, 4);
			this.paKlicovaSlova.Name = "paKlicovaSlova";
			this.paKlicovaSlova.Size = new System.Drawing.Size(262, 425);
			this.paKlicovaSlova.TabIndex = 0;
			// 
			// lblKlicovaSlova
			// 
			this.lblKlicovaSlova.AutoSize = true;
			this.lblKlicovaSlova.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKlicovaSlova.Location = new System.Drawing.Point(7, 6);
			this.lblKlicovaSlova.Name = "lblKlicovaSlova";
			this.lblKlicovaSlova.Size = new System.Drawing.Size(138, 13);
			this.lblKlicovaSlova.TabIndex = 0;
			this.lblKlicovaSlova.Text = "Seznam klíčových slov";
			// 
			// txtPopis
			// 
			this.txtPopis.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtPopis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtPopis.Location = new System.Drawing.Point(0, 20);
			this.txtPopis.Multiline = true;
			this.txtPopis.Name = "txtPopis";
			this.txtPopis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtPopis.Size = new System.Drawing.Size(381, 78);
			this.txtPopis.TabIndex = 4;
			// 
			// lblPopis
			// 
			this.lblPopis.AutoSize = true;
			this.lblPopis.Location = new System.Drawing.Point(3, 3);
			this.lblPopis.Name = "lblPopis";
			this.lblPopis.Size = new System.Drawing.Size(72, 13);
			this.lblPopis.TabIndex = 40;
			this.lblPopis.Text = "Popis události";
			// 
			// txtReseni
			// 
			this.txtReseni.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReseni.Location = new System.Drawing.Point(0, 20);
			this.txtReseni.Multiline = true;
			this.txtReseni.Name = "txtReseni";
			this.txtReseni.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtReseni.Size = new System.Drawing.Size(381, 83);
			this.txtReseni.TabIndex = 5;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.lblPopis);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(381, 20);
			this.panel3.TabIndex = 41;
			// 
			// splitContainer1
			// 
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainer1.Location = new System.Drawing.Point(6, 125);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.txtPopis);
			this.splitContainer1.Panel1.Controls.Add(this.panel3);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.txtReseni);
			this.splitContainer1.Panel2.Controls.Add(this.panel4);
			this.splitContainer1.Size = new System.Drawing.Size(385, 213);
			this.splitContainer1.SplitterDistance = 102;
			this.splitContainer1.TabIndex = 69;
			this.splitContainer1.TabStop = false;
			// 
			// btnZavrit
			// 
			this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnZavrit.Image = global::SpravceZnalosti.Properties.Resources.Zrusit_CervernyKrizek;
			this.btnZavrit.Location = new System.Drawing.Point(60, 378);
			this.btnZavrit.Name = "btnZavrit";
			this.btnZavrit.Size = new System.Drawing.Size(32, 32);
			this.btnZavrit.TabIndex = 12;
			this.btnZavrit.UseVisualStyleBackColor = true;
			// 
			// picSoubory
			// 
			this.picSoubory.Image = global::SpravceZnalosti.Properties.Resources.Priloha_16bit;
			this.picSoubory.Location = new System.Drawing.Point(296, 349);
			this.picSoubory.Name = "picSoubory";
			this.picSoubory.Size = new System.Drawing.Size(17, 16);
			this.picSoubory.TabIndex = 72;
			this.picSoubory.TabStop = false;
			// 
			// btnShowPrilohy
			// 
			this.btnShowPrilohy.Image = global::SpravceZnalosti.Properties.Resources.Priloha_KeTlacitku_16bit;
			this.btnShowPrilohy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnShowPrilohy.Location = new System.Drawing.Point(314, 344);
			this.btnShowPrilohy.Name = "btnShowPrilohy";
			this.btnShowPrilohy.Size = new System.Drawing.Size(75, 23);
			this.btnShowPrilohy.TabIndex = 6;
			this.btnShowPrilohy.Text = "Přílohy";
			this.btnShowPrilohy.UseVisualStyleBackColor = true;
			this.btnShowPrilohy.Click += new System.EventHandler(this.btnShowPrilohy_Click);
			// 
			// btnTisk
			// 
			this.btnTisk.Image = global::SpravceZnalosti.Properties.Resources.Tisk_16bit;
			this.btnTisk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTisk.Location = new System.Drawing.Point(17, 327);
			this.btnTisk.Name = "btnTisk";
			this.btnTisk.Size = new System.Drawing.Size(75, 23);
			this.btnTisk.TabIndex = 10;
			this.btnTisk.Text = "Tisk";
			this.btnTisk.UseVisualStyleBackColor = true;
			this.btnTisk.Visible = false;
			// 
			// btnUlozit
			// 
			this.btnUlozit.Image = global::SpravceZnalosti.Properties.Resources.Potvrdit_ZelenyHacek;
			this.btnUlozit.Location = new System.Drawing.Point(17, 378);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(32, 32);
			this.btnUlozit.TabIndex = 11;
			this.btnUlozit.UseVisualStyleBackColor = true;
			this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			// 
			// btnKlicovaSlova
			// 
			this.btnKlicovaSlova.Image = global::SpravceZnalosti.Properties.Resources.__16bit;
			this.btnKlicovaSlova.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKlicovaSlova.Location = new System.Drawing.Point(117, 387);
			this.btnKlicovaSlova.Name = "btnKlicovaSlova";
			this.btnKlicovaSlova.Size = new System.Drawing.Size(135, 23);
			this.btnKlicovaSlova.TabIndex = 9;
			this.btnKlicovaSlova.Text = "Přiřadit klíčové slovo";
			this.btnKlicovaSlova.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKlicovaSlova.UseVisualStyleBackColor = true;
			this.btnKlicovaSlova.Click += new System.EventHandler(this.btnKlicovaSlova_Click);
			// 
			// FormNovaUd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnZavrit;
			this.ClientSize = new System.Drawing.Size(769, 433);
			this.Controls.Add(this.picSoubory);
			this.Controls.Add(this.btnShowPrilohy);
			this.Controls.Add(this.lblKdoZadal);
			this.Controls.Add(this.pnlEditace);
			this.Controls.Add(this.pnlTlacitka);
			this.Controls.Add(this.txtKdoZadal);
			this.Controls.Add(this.txtKomentar);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.paKlicovaSlova);
			this.Controls.Add(this.splitContainer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormNovaUd";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nová událost";
			this.Load += new System.EventHandler(this.FormNovaUd_Load);
			this.Shown += new System.EventHandler(this.FormNovaUd_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNovaUd_FormClosing);
			this.pnlEditace.ResumeLayout(false);
			this.pnlEditace.PerformLayout();
			this.pnlTlacitka.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grKSlova)).EndInit();
			this.paKlicovaSlova.ResumeLayout(false);
			this.paKlicovaSlova.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picSoubory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceK)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblZkracenyNazev;
		private System.Windows.Forms.ComboBox cmbStav;
		private System.Windows.Forms.TextBox txtZkracenyNazev;
		private System.Windows.Forms.Button btnShowPrilohy;
		private System.Windows.Forms.DateTimePicker dtDatum;
		private System.Windows.Forms.Label lblKdoZadal;
		private System.Windows.Forms.Panel pnlEditace;
		private System.Windows.Forms.Label lblStav;
		private System.Windows.Forms.Label lblDatum;
		private System.Windows.Forms.Button btnTisk;
		private System.Windows.Forms.Panel pnlTlacitka;
		private System.Windows.Forms.Button btnUlozit;
		private System.Windows.Forms.Button btnZavrit;
		private System.Windows.Forms.TextBox txtKdoZadal;
		private System.Windows.Forms.Label lblReseni;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.TextBox txtKomentar;
		private System.Windows.Forms.DataGridView grKSlova;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnKlicovaSlova;
		private System.Windows.Forms.Panel paKlicovaSlova;
		private System.Windows.Forms.Label lblKlicovaSlova;
		private System.Windows.Forms.TextBox txtPopis;
		private System.Windows.Forms.Label lblPopis;
		private System.Windows.Forms.TextBox txtReseni;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.BindingSource bindingSourceK;
		private System.Windows.Forms.PictureBox picSoubory;
		private System.Windows.Forms.DataGridViewTextBoxColumn colKlicoveSlovo;
		private System.Windows.Forms.DataGridViewTextBoxColumn colKPravdivost;
	}
}
