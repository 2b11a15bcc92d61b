namespace SpravceZnalosti
{
  partial class fmKlicoveSlovo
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.txtNazev = new System.Windows.Forms.TextBox();
      this.txtPopis = new System.Windows.Forms.TextBox();
      this.lblNazev = new System.Windows.Forms.Label();
      this.lblPopis = new System.Windows.Forms.Label();
      this.grdKlicoveSlovo = new System.Windows.Forms.DataGridView();
      this.KlicoveSlovo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.KdoZadal = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.KdyZadal = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Standard = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.Prazdny = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.panel2 = new System.Windows.Forms.Panel();
      this.txtFilter = new System.Windows.Forms.TextBox();
      this.chkStarts = new System.Windows.Forms.CheckBox();
      this.label1 = new System.Windows.Forms.Label();
      this.chckStandardni = new System.Windows.Forms.CheckBox();
      this.panel3 = new System.Windows.Forms.Panel();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.btnEdit = new System.Windows.Forms.Button();
      this.btnSloucit = new System.Windows.Forms.Button();
      this.btnZavrit = new System.Windows.Forms.Button();
      this.btnNovy = new System.Windows.Forms.Button();
      this.btnOdstranit = new System.Windows.Forms.Button();
      this.btnUlozit = new System.Windows.Forms.Button();
      this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.grdKlicoveSlovo)).BeginInit();
      this.panel2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // txtNazev
      // 
      this.txtNazev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtNazev.Location = new System.Drawing.Point(15, 33);
      this.txtNazev.MaxLength = 100;
      this.txtNazev.Name = "txtNazev";
      this.txtNazev.Size = new System.Drawing.Size(221, 20);
      this.txtNazev.TabIndex = 1;
      // 
      // txtPopis
      // 
      this.txtPopis.Location = new System.Drawing.Point(15, 108);
      this.txtPopis.MaxLength = 200;
      this.txtPopis.Multiline = true;
      this.txtPopis.Name = "txtPopis";
      this.txtPopis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtPopis.Size = new System.Drawing.Size(221, 94);
      this.txtPopis.TabIndex = 3;
      // 
      // lblNazev
      // 
      this.lblNazev.AutoSize = true;
      this.lblNazev.Location = new System.Drawing.Point(12, 7);
      this.lblNazev.Name = "lblNazev";
      this.lblNazev.Size = new System.Drawing.Size(117, 13);
      this.lblNazev.TabIndex = 5;
      this.lblNazev.Text = "Název klíčového slova";
      // 
      // lblPopis
      // 
      this.lblPopis.AutoSize = true;
      this.lblPopis.Location = new System.Drawing.Point(12, 91);
      this.lblPopis.Name = "lblPopis";
      this.lblPopis.Size = new System.Drawing.Size(112, 13);
      this.lblPopis.TabIndex = 6;
      this.lblPopis.Text = "Popis klíčového slova";
      // 
      // grdKlicoveSlovo
      // 
      this.grdKlicoveSlovo.AllowUserToAddRows = false;
      this.grdKlicoveSlovo.AllowUserToDeleteRows = false;
      this.grdKlicoveSlovo.AllowUserToOrderColumns = true;
      this.grdKlicoveSlovo.AllowUserToResizeRows = false;
      this.grdKlicoveSlovo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
      this.grdKlicoveSlovo.BackgroundColor = System.Drawing.SystemColors.Window;
      this.grdKlicoveSlovo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grdKlicoveSlovo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KlicoveSlovo,
            this.KdoZadal,
            this.KdyZadal,
            this.Standard,
            this.Prazdny});
      this.grdKlicoveSlovo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grdKlicoveSlovo.Location = new System.Drawing.Point(0, 0);
      this.grdKlicoveSlovo.Name = "grdKlicoveSlovo";
      this.grdKlicoveSlovo.ReadOnly = true;
      this.grdKlicoveSlovo.RowHeadersWidth = 21;
      this.grdKlicoveSlovo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.grdKlicoveSlovo.Size = new System.Drawing.Size(383, 138);
      this.grdKlicoveSlovo.TabIndex = 10;
      // 
      // KlicoveSlovo
      // 
      this.KlicoveSlovo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.KlicoveSlovo.DataPropertyName = "Nazev";
      this.KlicoveSlovo.HeaderText = "Klíčové slovo";
      this.KlicoveSlovo.Name = "KlicoveSlovo";
      this.KlicoveSlovo.ReadOnly = true;
      this.KlicoveSlovo.Width = 97;
      // 
      // KdoZadal
      // 
      this.KdoZadal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.KdoZadal.DataPropertyName = "KdoZadal";
      this.KdoZadal.HeaderText = "Kdo zadal";
      this.KdoZadal.Name = "KdoZadal";
      this.KdoZadal.ReadOnly = true;
      this.KdoZadal.Width = 79;
      // 
      // KdyZadal
      // 
      this.KdyZadal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.KdyZadal.DataPropertyName = "KdyZadal";
      dataGridViewCellStyle1.Format = "f";
      dataGridViewCellStyle1.NullValue = null;
      this.KdyZadal.DefaultCellStyle = dataGridViewCellStyle1;
      this.KdyZadal.HeaderText = "Kdy zadal";
      this.KdyZadal.Name = "KdyZadal";
      this.KdyZadal.ReadOnly = true;
      this.KdyZadal.Width = 78;
      // 
      // Standard
      // 
      this.Standard.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
      this.Standard.DataPropertyName = "Standardni";
      this.Standard.HeaderText = "Standardni";
      this.Standard.Name = "Standard";
      this.Standard.ReadOnly = true;
      this.Standard.Width = 64;
      // 
      // Prazdny
      // 
      this.Prazdny.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Prazdny.HeaderText = "";
      this.Prazdny.Name = "Prazdny";
      this.Prazdny.ReadOnly = true;
      // 
      // panel2
      // 
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panel2.Controls.Add(this.txtFilter);
      this.panel2.Controls.Add(this.chkStarts);
      this.panel2.Controls.Add(this.label1);
      this.panel2.Controls.Add(this.chckStandardni);
      this.panel2.Controls.Add(this.lblNazev);
      this.panel2.Controls.Add(this.txtNazev);
      this.panel2.Controls.Add(this.lblPopis);
      this.panel2.Controls.Add(this.txtPopis);
      this.panel2.Location = new System.Drawing.Point(10, 11);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(255, 249);
      this.panel2.TabIndex = 10;
      // 
      // txtFilter
      // 
      this.txtFilter.Location = new System.Drawing.Point(99, 219);
      this.txtFilter.Name = "txtFilter";
      this.txtFilter.Size = new System.Drawing.Size(127, 20);
      this.txtFilter.TabIndex = 9;
      this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
      // 
      // chkStarts
      // 
      this.chkStarts.AutoSize = true;
      this.chkStarts.Location = new System.Drawing.Point(42, 221);
      this.chkStarts.Name = "chkStarts";
      this.chkStarts.Size = new System.Drawing.Size(61, 17);
      this.chkStarts.TabIndex = 11;
      this.chkStarts.Text = "Začíná";
      this.chkStarts.UseVisualStyleBackColor = true;
      this.chkStarts.CheckedChanged += new System.EventHandler(this.chkStarts_CheckedChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(20, 222);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(23, 13);
      this.label1.TabIndex = 10;
      this.label1.Text = "Filtr";
      // 
      // chckStandardni
      // 
      this.chckStandardni.AutoSize = true;
      this.chckStandardni.Location = new System.Drawing.Point(15, 65);
      this.chckStandardni.Name = "chckStandardni";
      this.chckStandardni.Size = new System.Drawing.Size(79, 17);
      this.chckStandardni.TabIndex = 2;
      this.chckStandardni.Text = "Standardní";
      this.chckStandardni.UseVisualStyleBackColor = true;
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.btnEdit);
      this.panel3.Controls.Add(this.btnSloucit);
      this.panel3.Controls.Add(this.btnZavrit);
      this.panel3.Controls.Add(this.btnNovy);
      this.panel3.Controls.Add(this.btnOdstranit);
      this.panel3.Controls.Add(this.btnUlozit);
      this.panel3.Location = new System.Drawing.Point(271, 11);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(102, 249);
      this.panel3.TabIndex = 11;
      // 
      // splitContainer1
      // 
      this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Location = new System.Drawing.Point(0, 0);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.panel2);
      this.splitContainer1.Panel1.Controls.Add(this.panel3);
      this.splitContainer1.Panel1MinSize = 265;
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.grdKlicoveSlovo);
      this.splitContainer1.Size = new System.Drawing.Size(387, 413);
      this.splitContainer1.SplitterDistance = 267;
      this.splitContainer1.TabIndex = 12;
      this.splitContainer1.TabStop = false;
      // 
      // btnEdit
      // 
      this.btnEdit.Image = global::SpravceZnalosti.Properties.Resources.Edit_OpravnyKlic_16bit1;
      this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnEdit.Location = new System.Drawing.Point(16, 37);
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new System.Drawing.Size(75, 23);
      this.btnEdit.TabIndex = 5;
      this.btnEdit.Text = "Upravit";
      this.btnEdit.UseVisualStyleBackColor = true;
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // btnSloucit
      // 
      this.btnSloucit.Image = global::SpravceZnalosti.Properties.Resources.Sloucit_16bit;
      this.btnSloucit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSloucit.Location = new System.Drawing.Point(16, 159);
      this.btnSloucit.Name = "btnSloucit";
      this.btnSloucit.Size = new System.Drawing.Size(75, 23);
      this.btnSloucit.TabIndex = 8;
      this.btnSloucit.Text = "Sloučit";
      this.btnSloucit.UseVisualStyleBackColor = true;
      this.btnSloucit.Click += new System.EventHandler(this.btnSloucit_Click);
      // 
      // btnZavrit
      // 
      this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnZavrit.Image = global::SpravceZnalosti.Properties.Resources.Zrusit_CervernyKrizek;
      this.btnZavrit.Location = new System.Drawing.Point(59, 205);
      this.btnZavrit.Name = "btnZavrit";
      this.btnZavrit.Size = new System.Drawing.Size(32, 32);
      this.btnZavrit.TabIndex = 9;
      this.btnZavrit.UseVisualStyleBackColor = true;
      // 
      // btnNovy
      // 
      this.btnNovy.Image = global::SpravceZnalosti.Properties.Resources.Novy_16bit;
      this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnNovy.Location = new System.Drawing.Point(16, 8);
      this.btnNovy.Name = "btnNovy";
      this.btnNovy.Size = new System.Drawing.Size(75, 23);
      this.btnNovy.TabIndex = 4;
      this.btnNovy.Text = "Nový";
      this.btnNovy.UseVisualStyleBackColor = true;
      this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
      // 
      // btnOdstranit
      // 
      this.btnOdstranit.Image = global::SpravceZnalosti.Properties.Resources.Odstranit_16bit;
      this.btnOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnOdstranit.Location = new System.Drawing.Point(16, 66);
      this.btnOdstranit.Name = "btnOdstranit";
      this.btnOdstranit.Size = new System.Drawing.Size(75, 23);
      this.btnOdstranit.TabIndex = 6;
      this.btnOdstranit.Text = "Odstranit";
      this.btnOdstranit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnOdstranit.UseVisualStyleBackColor = true;
      this.btnOdstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
      // 
      // btnUlozit
      // 
      this.btnUlozit.Image = global::SpravceZnalosti.Properties.Resources.Potvrdit_ZelenyHacek;
      this.btnUlozit.Location = new System.Drawing.Point(16, 205);
      this.btnUlozit.Name = "btnUlozit";
      this.btnUlozit.Size = new System.Drawing.Size(32, 32);
      this.btnUlozit.TabIndex = 7;
      this.btnUlozit.UseVisualStyleBackColor = true;
      this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
      // 
      // bindingSource
      // 
      this.bindingSource.CurrentChanged += new System.EventHandler(this.bindingSource_CurrentChanged);
      // 
      // fmKlicoveSlovo
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(387, 413);
      this.Controls.Add(this.splitContainer1);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(395, 447);
      this.Name = "fmKlicoveSlovo";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Správa klíčových slov";
      this.Load += new System.EventHandler(this.fmKlicoveSlovo_Load);
      this.Shown += new System.EventHandler(this.fmKlicoveSlovo_Shown);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmKlicoveSlovo_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.grdKlicoveSlovo)).EndInit();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TextBox txtNazev;
    private System.Windows.Forms.TextBox txtPopis;
    private System.Windows.Forms.Button btnUlozit;
    private System.Windows.Forms.Button btnOdstranit;
    private System.Windows.Forms.Button btnNovy;
    private System.Windows.Forms.Label lblNazev;
    private System.Windows.Forms.Label lblPopis;
    private System.Windows.Forms.DataGridView grdKlicoveSlovo;
    private System.Windows.Forms.BindingSource bindingSource;
    private System.Windows.Forms.Button btnZavrit;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.DataGridViewTextBoxColumn KlicoveSlovo;
    private System.Windows.Forms.DataGridViewTextBoxColumn KdoZadal;
    private System.Windows.Forms.DataGridViewTextBoxColumn KdyZadal;
    private System.Windows.Forms.DataGridViewCheckBoxColumn Standard;
    private System.Windows.Forms.DataGridViewTextBoxColumn Prazdny;
    private System.Windows.Forms.CheckBox chckStandardni;
    private System.Windows.Forms.Button btnSloucit;
    private System.Windows.Forms.Button btnEdit;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtFilter;
    private System.Windows.Forms.CheckBox chkStarts;
  }
}
