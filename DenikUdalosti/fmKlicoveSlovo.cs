/*
 * Runs a modal dialog for keeping the application's list of keywords, shown in a grid with a name
 * and description editor. A single BindingSource joins the shared keyword list to the grid and
 * both text boxes, so the selected row is the keyword in the editors. The field m_Stav holds the
 * current mode: the first keystroke while browsing moves it to Edit and unbinds the boxes, and
 * Nový moves it to New and empties them. Uložit hands the typed text to the keyword manager, then
 * rebinds the boxes and returns to Browse. Each mode change also sets which buttons are enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using DenikUdalosti.BaseObjects;
using DenikUdalosti.SpravciBazeObjektu;

namespace DenikUdalosti
{
    public class fmKlicoveSlovo : Form
    {
        private Button btnUlozit;
        private Button btnOdstranit;
        private Button btnNovy;
        private Label lblNazev;
        private Label lblPopis;
        private DataGridView grdKlicoveSlovo;
        private BindingSource bindingSource;
        private Button btnZavrit;
        private Panel panel2;
        private Panel panel3;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private IContainer components;
        private TextBox txtNazev;
        private TextBox txtPopis;
        /// <summary>
        /// Delete is held only while RemoveCurrent runs. Browse is the only mode in which the text
        /// boxes stay bound.
        /// </summary>
        private enum StavFromulareEnum
        {
            Browse = 0,
            Edit = 1,
            New = 2,
            Delete = 3
        }

        /// <summary>
        /// Starts as Browse (0) before Load sets it. CurrentChanged, the key handler and the save
        /// all read it to decide what to enable or what to save.
        /// </summary>
        private StavFromulareEnum m_Stav;
        private DataGridViewTextBoxColumn KdoZadal;
        private DataGridViewTextBoxColumn KdyZadal;
        private DataGridViewCheckBoxColumn Standard;
      
        private DataGridViewTextBoxColumn KlicoveSlovo;
        private DataGridViewTextBoxColumn Prazdny;
        private CheckBox chckStandardni;
        private CheckBox chckObsahuje;
        private Button btnSloucit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both text boxes share the txtNazev_KeyPress handler, so typing in either one starts an
        /// edit. Zavřít has no click handler. Its DialogResult of Cancel closes the modal form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNazev = new System.Windows.Forms.TextBox();
            this.txtPopis = new System.Windows.Forms.TextBox();
            this.btnUlozit = new System.Windows.Forms.Button();
            this.btnOdstranit = new System.Windows.Forms.Button();
            this.btnNovy = new System.Windows.Forms.Button();
            this.lblNazev = new System.Windows.Forms.Label();
            this.lblPopis = new System.Windows.Forms.Label();
            this.grdKlicoveSlovo = new System.Windows.Forms.DataGridView();
            this.KlicoveSlovo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KdoZadal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KdyZadal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Standard = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Prazdny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnZavrit = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chckObsahuje = new System.Windows.Forms.CheckBox();
            this.chckStandardni = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSloucit = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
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
            this.txtNazev.TextChanged += new System.EventHandler(this.txtNazev_TextChanged);
            this.txtNazev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNazev_KeyPress);
            // 
            // txtPopis
            // 
            this.txtPopis.Location = new System.Drawing.Point(15, 108);
            this.txtPopis.MaxLength = 200;
            this.txtPopis.Multiline = true;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPopis.Size = new System.Drawing.Size(221, 59);
            this.txtPopis.TabIndex = 2;
            this.txtPopis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNazev_KeyPress);
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(13, 45);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 23);
            this.btnUlozit.TabIndex = 4;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Location = new System.Drawing.Point(13, 74);
            this.btnOdstranit.Name = "btnOdstranit";
            this.btnOdstranit.Size = new System.Drawing.Size(75, 23);
            this.btnOdstranit.TabIndex = 5;
            this.btnOdstranit.Text = "Odstranit";
            this.btnOdstranit.UseVisualStyleBackColor = true;
            this.btnOdstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
            // 
            // btnNovy
            // 
            this.btnNovy.Location = new System.Drawing.Point(13, 16);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.Size = new System.Drawing.Size(75, 23);
            this.btnNovy.TabIndex = 3;
            this.btnNovy.Text = "Nový";
            this.btnNovy.UseVisualStyleBackColor = true;
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(12, 17);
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
            this.grdKlicoveSlovo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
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
            this.grdKlicoveSlovo.Size = new System.Drawing.Size(380, 101);
            this.grdKlicoveSlovo.TabIndex = 7;
            this.grdKlicoveSlovo.TabStop = false;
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
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(13, 146);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(75, 23);
            this.btnZavrit.TabIndex = 7;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.chckObsahuje);
            this.panel2.Controls.Add(this.chckStandardni);
            this.panel2.Controls.Add(this.lblNazev);
            this.panel2.Controls.Add(this.txtNazev);
            this.panel2.Controls.Add(this.lblPopis);
            this.panel2.Controls.Add(this.txtPopis);
            this.panel2.Location = new System.Drawing.Point(10, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(255, 185);
            this.panel2.TabIndex = 10;
            // 
            // chckObsahuje
            // 
            this.chckObsahuje.AutoSize = true;
            this.chckObsahuje.Location = new System.Drawing.Point(15, 59);
            this.chckObsahuje.Name = "chckObsahuje";
            this.chckObsahuje.Size = new System.Drawing.Size(71, 17);
            this.chckObsahuje.TabIndex = 10;
            this.chckObsahuje.Text = "Obsahuje";
            this.chckObsahuje.UseVisualStyleBackColor = true;
            // 
            // chckStandardni
            // 
            this.chckStandardni.AutoSize = true;
            this.chckStandardni.Location = new System.Drawing.Point(157, 59);
            this.chckStandardni.Name = "chckStandardni";
            this.chckStandardni.Size = new System.Drawing.Size(79, 17);
            this.chckStandardni.TabIndex = 9;
            this.chckStandardni.Text = "Standardní";
            this.chckStandardni.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnSloucit);
            this.panel3.Controls.Add(this.btnZavrit);
            this.panel3.Controls.Add(this.btnNovy);
            this.panel3.Controls.Add(this.btnOdstranit);
            this.panel3.Controls.Add(this.btnUlozit);
            this.panel3.Location = new System.Drawing.Point(271, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(102, 185);
            this.panel3.TabIndex = 11;
            // 
            // btnSloucit
            // 
            this.btnSloucit.Location = new System.Drawing.Point(13, 103);
            this.btnSloucit.Name = "btnSloucit";
            this.btnSloucit.Size = new System.Drawing.Size(75, 23);
            this.btnSloucit.TabIndex = 6;
            this.btnSloucit.Text = "Sloučit";
            this.btnSloucit.UseVisualStyleBackColor = true;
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
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdKlicoveSlovo);
            this.splitContainer1.Size = new System.Drawing.Size(384, 324);
            this.splitContainer1.SplitterDistance = 215;
            this.splitContainer1.TabIndex = 12;
            this.splitContainer1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 15);
            this.panel1.TabIndex = 13;
            // 
            // bindingSource
            // 
            this.bindingSource.CurrentChanged += new System.EventHandler(this.bindingSource_CurrentChanged);
            this.bindingSource.CurrentItemChanged += new System.EventHandler(this.bindingSource_CurrentItemChanged);
            // 
            // fmKlicoveSlovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 324);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(390, 360);
            this.Name = "fmKlicoveSlovo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Správa klíčových slov";
            this.Load += new System.EventHandler(this.fmKlicoveSlovo_Load);
            this.Shown += new System.EventHandler(this.fmKlicoveSlovo_Shown);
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

        public fmKlicoveSlovo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the bindings and shows the form modally. The using block disposes the form once
        /// the dialog closes.
        /// </summary>
        public static void ZobrazKlicoveSlovo()
        {
            using (fmKlicoveSlovo fm = new fmKlicoveSlovo()) {
                // Set before the data source, so the grid shows only the designer columns bound by
                // DataPropertyName.
                fm.grdKlicoveSlovo.AutoGenerateColumns = false;
                // The source is the manager's own list, not a copy made here. Removals through the
                // BindingSource act on that list.
                fm.bindingSource.DataSource = SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov;
                //Bindings
                fm.txtNazev.DataBindings.Add(new Binding("Text", fm.bindingSource, "Nazev"));
                fm.txtPopis.DataBindings.Add(new Binding("Text", fm.bindingSource, "Popis"));
                // The grid is bound to the same source as the boxes, so choosing a row moves the
                // current item the boxes display.
                fm.grdKlicoveSlovo.DataSource = fm.bindingSource;

                // Save stays disabled until an edit or a new keyword starts.
                fm.btnUlozit.Enabled = false;
                // Blocks until the user closes the form. The return value is not used.
                fm.ShowDialog();
            }
        }

     
       
        private void btnNovy_Click(object sender, EventArgs e)
        {
            NoveKlicoveSlovo();
        }

        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            OdstranitKlicoveSlovo();
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            UlozitKlicoveSlovo();
        }

        /// <summary>
        /// Also fires when RemoveCurrent, MoveLast or ResetBindings moves the position. This keeps
        /// the Delete button in step after a removal, for example disabling it once the last
        /// keyword is gone.
        /// </summary>
        private void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Delete is enabled only while no new or edited keyword is pending and the list has
            // at least one keyword. An empty list disables it.
            btnOdstranit.Enabled = m_Stav != StavFromulareEnum.New && m_Stav != StavFromulareEnum.Edit && (SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.Count > 0);
            
        }

        /// <summary>
        /// Delete is not set here. Shown sets it from the list count after Load has run.
        /// </summary>
        private void fmKlicoveSlovo_Load(object sender, EventArgs e)
        {
            // The form always opens in Browse. New is available, and Save waits for a change.
            m_Stav = StavFromulareEnum.Browse;
            btnNovy.Enabled = true;
            btnUlozit.Enabled = false;
        }

        private void fmKlicoveSlovo_Shown(object sender, EventArgs e)
        {

            // For an empty list, Delete starts disabled. With one or more keywords, it starts
            // enabled.
            btnOdstranit.Enabled = (SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov.Count > 0);
        }

        private void bindingSource_CurrentItemChanged(object sender, EventArgs e)
        {

            
        }

        /// <summary>
        /// The first keystroke in either text box while browsing switches to Edit. Its bindings are
        /// cleared so typing no longer writes into the bound keyword, and the grid is disabled so
        /// the current row, which the save edits, cannot change. Later keystrokes do nothing
        /// because the state is no longer Browse.
        /// </summary>
        private void txtNazev_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (m_Stav == StavFromulareEnum.Browse) {
                m_Stav = StavFromulareEnum.Edit;
                btnNovy.Enabled = false;
                btnOdstranit.Enabled = false;
                btnUlozit.Enabled = true;
                // KeyPress is raised before the character reaches the box. The bindings are
                // therefore already gone when the text first changes, and the bound keyword keeps
                // its old value.
                txtNazev.DataBindings.Clear();
                txtPopis.DataBindings.Clear();
                grdKlicoveSlovo.Enabled = false;
            }
        }

        private void txtNazev_TextChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Unlike editing, this leaves the grid enabled. The boxes are unbound first, so clearing
        /// them does not blank the current keyword.
        /// </summary>
        private void NoveKlicoveSlovo()
        {
            // The grid stays enabled in New mode, but CurrentChanged keeps Delete disabled while
            // the state is New. The add does not use the selected row.
            m_Stav = StavFromulareEnum.New;
            try {
                txtNazev.DataBindings.Clear(); //Odpojeni dat binding
                txtPopis.DataBindings.Clear();

            } catch (Exception)
            {

            }
            btnOdstranit.Enabled = false;
            btnNovy.Enabled = false;
            btnUlozit.Enabled = true;
            // With the bindings already cleared, emptying the boxes affects only the screen.
            txtNazev.Clear();
            txtPopis.Clear();
        }

        private void OdstranitKlicoveSlovo()
        {
            // Any answer other than Yes returns at once and leaves the state and list untouched.
            if (DialogResult.Yes != MessageBox.Show("Chcete odstranit Klíčové slovo ?", "Seznam klíčových slov", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            m_Stav = StavFromulareEnum.Delete;
            // Odstranit
            try {
                // Browse is restored in the finally, even if the removal throws.
                bindingSource.RemoveCurrent();
            } finally {
                m_Stav = StavFromulareEnum.Browse;
            }
            
        }

        /// <summary>
        /// Saves according to the state: Edit updates the current keyword and New adds one, both
        /// under the current user. Any other state only rebinds the boxes.
        /// </summary>
        private void UlozitKlicoveSlovo()
        {
            // Stays false unless the manager call throws. Only a successful save leads to
            // rebinding.
            bool lChyba = false;
            try {
                    if(m_Stav == StavFromulareEnum.Edit)
                    {
                        // Edit sends the row that was current when the edit began, because
                        // disabling the grid stopped the selection from moving.
                        SpravceAplikace.SprKlicovychSlov.OpravitKlicoveSlovo(this.txtNazev.Text, this.txtPopis.Text, SpravceAplikace.AktualniUzivatel, this.bindingSource.Current as KlicoveSlovo);
                    }
                    else if(m_Stav == StavFromulareEnum.New){
                        // New does not use the current row. The keyword is built from the typed
                        // text and the logged-in user.
                        SpravceAplikace.SprKlicovychSlov.PridatKlicoveSlovo(this.txtNazev.Text, this.txtPopis.Text, SpravceAplikace.AktualniUzivatel);
                    }
                


                
            } catch (Exception ex) {
                // Only the exception message is shown. The catch handles every exception type, so
                // none leaves this method.
                MessageBox.Show(ex.Message);
                lChyba = true;
            } finally {
                // If the save threw, the message is shown and the bindings are not restored. The
                // state stays Edit or New, so the user can correct the text and save again.
                if(!lChyba)
                try {
                    // Rebinding loads the current row's stored values back into the boxes and
                    // replaces the typed text.
                    txtNazev.DataBindings.Add(new Binding("Text", bindingSource, "Nazev"));
                    txtPopis.DataBindings.Add(new Binding("Text", bindingSource, "Popis"));
                    // The list is re-read here, so an added or edited keyword appears in the grid.
                    bindingSource.ResetBindings(false);
                    btnNovy.Enabled = true;
                    btnOdstranit.Enabled = true;
                    btnUlozit.Enabled = false;
                    // Selects the last row; an added keyword is shown there if the list appends
                    // it.
                    bindingSource.MoveLast();
                    // Turns the grid back on after Edit disabled it, so a row can be chosen again.
                    grdKlicoveSlovo.Enabled = true;
                } finally {
                    // The form returns to Browse even if rebinding throws.
                    m_Stav = StavFromulareEnum.Browse;
                }
            }
        }
    }
}
