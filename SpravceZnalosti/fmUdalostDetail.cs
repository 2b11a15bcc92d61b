/*
 * A modal dialog that shows the application's event list in a grid, with a detail panel for one
 * event and a keyword grid beside it. ZobrazUdalosti builds the form and binds the grid and the
 * detail controls to one BindingSource over SeznamUdalosti, so both follow the selected row. The
 * mode in m_Stav drives the rest: Edit and New unbind the detail controls and lock the grid, save
 * hands the control values to SprUdalosti and rebinds, and closing outside Browse asks first. The
 * keyword grid uses a second BindingSource that points either at the current event's keywords or
 * at the pending list for a new event. In New mode, keywords and attachments are collected in two
 * pending lists that go to PridatUdalost on save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.SpravciBazeObjektu;
using SpravceZnalosti.Properties;

namespace SpravceZnalosti
{
    /// <summary>
    /// This dialog lists events from SpravceAplikace.SprUdalosti and edits one at a time. It moves
    /// between Browse, Edit, New and Delete, and only Browse allows leaving without a prompt.
    /// </summary>
    public class fmUdalostDetail : Form
    {
        /// <summary>
        /// The constructor only builds the controls. m_Stavy and every data binding are set by
        /// ZobrazUdalosti, so a form created any other way has a null m_Stavy and unbound detail
        /// controls.
        /// </summary>
        public fmUdalostDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Modes of the form. Delete lasts only while OdstranitUdalost runs, and every path ends
        /// back in Browse.
        /// </summary>
        private enum StavFromulareEnum
        {
            Browse,
            Edit,
            New,
            Delete
        }

        /// <summary>
        /// The choices for cmbStav. They are set once in ZobrazUdalosti and reused when a
        /// successful save binds the combo box again.
        /// </summary>
        private List<CmbState> m_Stavy;
        private StavFromulareEnum m_Stav = StavFromulareEnum.Browse;
        /// <summary>
        /// Keywords picked for an event that does not exist yet. bindingSourceK points at this same
        /// instance during New. The list is cleared when New starts and after a successful save.
        /// </summary>
        private readonly List<KlicoveSlovoUdalosti> m_NovaUdalostKSlova =
            new List<KlicoveSlovoUdalosti>();

        /// <summary>
        /// Attachments collected by FormUdalostPrilohy while in New. They are passed to
        /// PridatUdalost together with the pending keywords and cleared after a successful save.
        /// </summary>
        private readonly List<PrilohaUdalosti> m_NovaPrilohyUdalosti =
            new List<PrilohaUdalosti>();

        // In Edit the keyword and attachment dialogs change the event's own lists; these hold them
        // as they were, to be put back when the edit is left without saving.
        private List<KlicoveSlovoUdalosti> m_PuvodniKSlova;
        /// <summary>
        /// Each snapshot is a new list holding the same item references, so a rollback restores
        /// which items belong to the event, not changes made inside those items.
        /// </summary>
        private List<PrilohaUdalosti> m_PuvodniPrilohy;

        /// <summary>
        /// static kvuli jednoduchosti volani
        /// </summary>
        public static void ZobrazUdalosti()
        {
            // The using block disposes the form, its components and both BindingSources once
            // ShowDialog returns.
            using (fmUdalostDetail fm = new fmUdalostDetail())
            {
                // The order of the entries matters: NovaUdalost selects index 0, so Zadano is the
                // default state for a new event.
                fm.m_Stavy = new List<CmbState>();
                fm.m_Stavy.Add(new CmbState {Stav = "Zadáno", StavEnum = UdalostStav.Zadáno});
                fm.m_Stavy.Add(new CmbState {Stav = "Vyřešeno", StavEnum = UdalostStav.Vyřešeno});

                // Columns come from the designer with fixed DataPropertyName values. Automatically
                // generated columns would duplicate them.
                fm.grdUdalosti.AutoGenerateColumns = false;
                // The grid and all detail controls share this BindingSource, so choosing a row in
                // the grid moves every bound control to that event.
                fm.bindingSource.DataSource = SpravceAplikace.SprUdalosti.SeznamUdalosti;
                fm.txtKdoZadal.DataBindings.Add(new Binding("Text", fm.bindingSource, "Zaznamenal"));
                fm.dtDatum.DataBindings.Add(new Binding("Value", fm.bindingSource, "Datum"));
                // The data source and both members must be set before binding SelectedValue, so
                // that the bound Stav value maps onto StavEnum.
                fm.cmbStav.DataSource = fm.m_Stavy;
                fm.cmbStav.DisplayMember = "Stav";
                fm.cmbStav.ValueMember = "StavEnum";
                fm.cmbStav.DataBindings.Add(new Binding("SelectedValue", fm.bindingSource, "Stav"));
                fm.txtZkracenyNazev.DataBindings.Add(new Binding("Text", fm.bindingSource, "ZkracenyPopis"));
                fm.txtPopis.DataBindings.Add(new Binding("Text", fm.bindingSource, "PopisUdalosti"));
                fm.txtReseni.DataBindings.Add(new Binding("Text", fm.bindingSource, "Reseni"));
                fm.txtKomentar.DataBindings.Add(new Binding("Text", fm.bindingSource, "Komentar"));

                // ZobrazUdalosti does not read the value that ShowDialog returns; all saving
                // happens inside the dialog.
                fm.grdUdalosti.DataSource = fm.bindingSource;

                fm.ShowDialog();
            }
        }

        /// <summary>
        /// The field initializer already sets Browse; this resets it on each load of the form.
        /// </summary>
        private void fmUdalostDetail_Load(object sender, EventArgs e)
        {
            m_Stav = StavFromulareEnum.Browse;
        }

        /// <summary>
        /// Sets the Browse layout for the first display. Edit, Delete and print need at least one
        /// row, so with an empty list only New is enabled.
        /// </summary>
        private void fmUdalostDetail_Shown(object sender, EventArgs e)
        {
            Text = "Seznam událostí";
            btnNovy.Enabled = true;
            btnUlozit.Enabled = false;
            btnOdstranit.Enabled = btnEdit.Enabled = bindingSource.Count > 0;
            btnEdit.Enabled = bindingSource.Count > 0;
            btnTisk.Enabled = bindingSource.Count > 0;

            SetControlsRO(true);
            // The keyword grid gets its binding source here. The source's own DataSource is set
            // later by PositionChanged, NovaUdalost and the save path.
            grKSlova.DataSource = bindingSourceK;
            // Count is checked first, so Current is never cast when the list is empty.
            picSoubory.Visible = bindingSource.Count > 0 && ((Udalost)bindingSource.Current).Prilohy.Count > 0;
        }

        /// <summary>
        /// true locks the form for browsing, false opens it for editing. Whole panels are disabled
        /// instead of made read-only, so the keyword button, date and state cannot be used in
        /// Browse. btnShowPrilohy sits outside these panels and stays usable, and in Browse it
        /// opens the attachments read-only.
        /// </summary>
        private void SetControlsRO(bool _SetRO)
        {
            paKlicovaSlova.Enabled = !_SetRO;
            pnlEditace.Enabled = !_SetRO;
            txtPopis.ReadOnly = _SetRO;
            txtReseni.ReadOnly = _SetRO;
            txtKomentar.ReadOnly = _SetRO;
        }

        /// <summary>
        /// Reached only through btnEdit, which is enabled only when rows exist, so Current is an
        /// event when it is cast here.
        /// </summary>
        private void SetEditState()
        {
            // Edit is entered only from Browse. A second click during New or Edit does nothing.
            if (m_Stav == StavFromulareEnum.Browse)
            {
                m_Stav = StavFromulareEnum.Edit;
                Udalost u = (Udalost)bindingSource.Current;
                // The snapshots are taken before any keyword or attachment dialog can change the
                // event's lists. FormClosing uses them to roll back.
                m_PuvodniKSlova = new List<KlicoveSlovoUdalosti>(u.KlicoveSlova);
                m_PuvodniPrilohy = new List<PrilohaUdalosti>(u.Prilohy);
                Text = "Seznam událostí - Úprava události";
                SetControlsRO(false);
                ControlsEditState();
            }
        }

        /// <summary>
        /// Shared by Edit and New. Only save and close stay available until the edit ends, and save
        /// restores the buttons and bindings afterwards.
        /// </summary>
        private void ControlsEditState()
        {
            btnNovy.Enabled = false;
            btnOdstranit.Enabled = false;
            btnUlozit.Enabled = true;
            btnEdit.Enabled = false;
            //bindings
            Helpers.Helper.ZrusitVazby(txtPopis, txtReseni, txtKomentar, dtDatum, txtKdoZadal, txtZkracenyNazev, cmbStav);
            // The grid is disabled so the row cannot change while the controls are unbound, which
            // would leave them showing one event while another is selected.
            grdUdalosti.Enabled = false;
        }

        /// <summary>
        /// The grid keeps its selected row, but the controls no longer follow it. ControlsEditState
        /// runs before the fields are blanked, so the blank values are not tied to the selected
        /// event.
        /// </summary>
        private void NovaUdalost()
        {
            Text = "Seznam událostí - Nová událost";
            m_Stav = StavFromulareEnum.New;
            SetControlsRO(false);
            ControlsEditState();
            txtPopis.Clear();
            txtReseni.Clear();
            txtKomentar.Clear();
            dtDatum.Value = DateTime.Today;
            txtKdoZadal.Clear();
            // Recorder is preset to the current user. When saving, both add and edit pass
            // AktualniUzivatel rather than this text.
            txtKdoZadal.Text = SpravceAplikace.AktualniUzivatel.ToString();
            txtZkracenyNazev.Clear();
            cmbStav.SelectedIndex = 0;
            m_NovaUdalostKSlova.Clear();
            // The keyword grid is switched to the pending list, which is cleared first so keywords
            // from an earlier new event do not carry over.
            bindingSourceK.DataSource = m_NovaUdalostKSlova;
            // The attachment icon is hidden, because the row still selected in the grid is not the
            // event being created.
            picSoubory.Visible = false;
        }

        /// <summary>
        /// The rollback branch runs in Edit when the user answers Yes. In New nothing has been
        /// added to SeznamUdalosti before saving, so leaving needs no undo.
        /// </summary>
        private void fmUdalostDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any mode other than Browse counts as unsaved work, including Delete. Answering No
            // cancels the close. The Cancel button also goes through this check, because it calls
            // Close.
            if (m_Stav != StavFromulareEnum.Browse &&
                DialogResult.No ==
                MessageBox.Show(this,
                                "Není uložen aktuální rozpracovaný stav.\n Chcete přesto opustit formulář bez uložení změny",
                                Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                e.Cancel = true;
            else if (m_Stav == StavFromulareEnum.Edit)
            {
                // Left without saving: the event gets back the keywords and attachments it had.
                Udalost u = (Udalost)bindingSource.Current;
                u.KlicoveSlova.Clear();
                u.KlicoveSlova.AddRange(m_PuvodniKSlova);
                u.Prilohy.Clear();
                u.Prilohy.AddRange(m_PuvodniPrilohy);
            }
        }

        /// <summary>
        /// Example: with three rows and the last one (position 2) selected, the event is read into
        /// u first, the position moves to 1, and u is deleted. With a single row at position 0,
        /// MovePrevious stays at 0 and the list ends empty.
        /// </summary>
        private void OdstranitUdalost()
        {
            if (DialogResult.Yes == MessageBox.Show("Chcete odstranit vybranou událost ?",
                                                    "Seznam událostí",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Delete holds only for the duration of the removal. The finally block returns to
                // Browse even if SmazatUdalost throws.
                m_Stav = StavFromulareEnum.Delete;

                try
                {
                    // On an empty list Current is not an Udalost, so nothing is removed and the
                    // mode still returns to Browse.
                    if (bindingSource.Current is Udalost)
                    {
                        Udalost u = bindingSource.Current as Udalost;
                        // Under Mono the position must not stay past the end once the row is gone.
                        if (bindingSource.Position == bindingSource.Count - 1) bindingSource.MovePrevious();
                        SpravceAplikace.SprUdalosti.SmazatUdalost(u);
                        // ResetBindings(false) refreshes the items without a schema change, so the
                        // grid picks up the removed event.
                        bindingSource.ResetBindings(false);
                        // After the last event is removed, Edit and Delete are disabled. New and
                        // close stay available.
                        btnOdstranit.Enabled = bindingSource.Count > 0;
                        btnEdit.Enabled = bindingSource.Count > 0;
                    }
                }
                finally
                {
                    m_Stav = StavFromulareEnum.Browse;
                }
            }
        }

        /// <summary>
        /// Keeps the attachment icon and the keyword grid in step with the selected event while
        /// browsing. In Edit and New the grid is disabled, so the row cannot change from there.
        /// </summary>
        private void bindingSource_PositionChanged(object sender, EventArgs e)
        {
            // This casts Current directly. It relies on every item in SeznamUdalosti being an
            // Udalost whenever a row is current (Mono also raises this event at position -1).
            picSoubory.Visible = bindingSource.Position >= 0 && ((Udalost)bindingSource.Current).Prilohy.Count > 0;
            
            // In New mode the keyword grid shows m_NovaUdalostKSlova. Replacing it with the
            // current event's keywords would hide the ones chosen for the new event.
            if (m_Stav == StavFromulareEnum.New)
                return;

            if (bindingSource.Position >= 0 && bindingSource.Current is Udalost)
            {
                bindingSourceK.DataSource = (bindingSource.Current as Udalost).GetKSlovaList();                    
            }
        }

        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            OdstranitUdalost();
        }

        private void btnNovy_Click(object sender, EventArgs e)
        {
            NovaUdalost();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetEditState();
        }

        /// <summary>
        /// Fires when the current item or its values change, and keeps Edit, Delete and print
        /// usable only while rows exist. If it fires during a save, the button states that
        /// btnUlozit_Click sets after its ResetBindings calls overwrite it.
        /// </summary>
        private void bindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            btnOdstranit.Enabled = bindingSource.Count > 0;
            btnTisk.Enabled = bindingSource.Count > 0;
            btnEdit.Enabled = bindingSource.Count > 0;
        }

        /// <summary>
        /// In Edit, the selected event is updated from the control values, and its keywords and
        /// attachments are then stored through AktualizaceKSlov and AktualizaceDokumentu with the
        /// object that OpravitUdalost returns. In New, one PridatUdalost call creates the event
        /// with the pending lists. Only Edit refuses a save with no keywords.
        /// </summary>
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            // This flag tells the finally block whether to leave the edit or keep the form in its
            // current mode.
            bool error = false;
            try
            {
                Udalost ud = null;
                if (m_Stav == StavFromulareEnum.Edit)
                {
                    // Checked before anything is stored, so a refused save stores nothing.
                    if ((bindingSource.Current as Udalost).KlicoveSlova.Count == 0)
                        throw new UdalostException("Nejsou vyplněny klíčová slova znalosti");
                    // The combo box remains bound to m_Stavy, so SelectedValue is a UdalostStav
                    // and the cast holds.
                    ud = SpravceAplikace.SprUdalosti.OpravitUdalost(bindingSource.Current as Udalost, dtDatum.Value, SpravceAplikace.AktualniUzivatel, txtKomentar.Text, txtPopis.Text, txtZkracenyNazev.Text, txtReseni.Text, (UdalostStav) cmbStav.SelectedValue);
                    SpravceAplikace.SprUdalosti.AktualizaceKSlov(ud);
                    SpravceAplikace.SprUdalosti.AktualizaceDokumentu(ud);
                }
                else if (m_Stav == StavFromulareEnum.New)
                {
                    SpravceAplikace.SprUdalosti.PridatUdalost(dtDatum.Value, SpravceAplikace.AktualniUzivatel, txtKomentar.Text, txtPopis.Text, txtZkracenyNazev.Text, txtReseni.Text, (UdalostStav) cmbStav.SelectedValue, m_NovaUdalostKSlova, m_NovaPrilohyUdalosti);
                }
                

                Text = "Seznam událostí";
            }
            catch (Exception ex)
            {
                // Any failure ends up here, including the missing-keyword UdalostException, and
                // only its message is shown.
                MessageBox.Show(ex.Message);
                error = true;
            }
            finally
            {
                Text = "Seznam událostí";
                // Rebinding and cleanup run only when no exception was caught. After a failed save
                // the form stays in Edit or New with its bindings cleared, so the user can correct
                // the input and press save again.
                if (!error)
                {
                    try
                    {
                        // New and Edit both cleared the bindings in ControlsEditState; they are
                        // restored here so the controls follow the selected row again.
                        if (m_Stav == StavFromulareEnum.New || m_Stav == StavFromulareEnum.Edit)
                        {
                            //bindings
                            txtKdoZadal.DataBindings.Add(new Binding("Text", bindingSource, "Zaznamenal"));
                            dtDatum.DataBindings.Add(new Binding("Value", bindingSource, "Datum"));
                            cmbStav.DataSource = m_Stavy;
                            cmbStav.DisplayMember = "Stav";
                            cmbStav.ValueMember = "StavEnum";
                            cmbStav.DataBindings.Add(new Binding("SelectedValue", bindingSource, "Stav"));
                            txtZkracenyNazev.DataBindings.Add(new Binding("Text", bindingSource, "ZkracenyPopis"));
                            txtPopis.DataBindings.Add(new Binding("Text", bindingSource, "PopisUdalosti"));
                            txtReseni.DataBindings.Add(new Binding("Text", bindingSource, "Reseni"));
                            txtKomentar.DataBindings.Add(new Binding("Text", bindingSource, "Komentar"));
                        }

                        //vycisteni
                        m_NovaPrilohyUdalosti.Clear();
                        m_NovaUdalostKSlova.Clear();
                        // Both sources are refreshed, so the grid shows the added or changed event
                        // and the keyword grid redraws.
                        bindingSource.ResetBindings(false);
                        bindingSourceK.ResetBindings(false);
                        btnNovy.Enabled = true;
                        // Delete is enabled here without checking Count, unlike the other places
                        // that set it.
                        btnOdstranit.Enabled = true;
                        btnUlozit.Enabled = false;
                        btnEdit.Enabled = false;
                        btnTisk.Enabled = bindingSource.Count > 0;

                        // A new event is expected at the end of SeznamUdalosti, so moving to the
                        // last row selects the record just added.
                        if (m_Stav == StavFromulareEnum.New)
                            bindingSource.MoveLast();
                        grdUdalosti.Enabled = true;
                        SetControlsRO(true);


                        //dohledani a zobrazeni kslov pro dokument
                        bindingSourceK.DataSource = (bindingSource.Current as Udalost).GetKSlovaList();
                    }
                    finally
                    {
                        // The state returns to Browse even if rebinding throws. Otherwise
                        // FormClosing would keep asking about unsaved changes.
                        m_Stav = StavFromulareEnum.Browse;
                    }
                }
            }
        }

        /// <summary>
        /// Works only in New or Edit. In Browse the button's panel is disabled, and any other mode
        /// falls through both branches.
        /// </summary>
        private void btnKlicovaSlova_Click(object sender, EventArgs e)
        {
            DialogResult dr;
            if (m_Stav == StavFromulareEnum.New)
            {
                //pri vytvareni dokumentu je dokument lajedntak nemenny, disk se nijak neopdatuje, tak je jen treba zobrazit asociovane polozky a vratit je v list
                List<KlicoveSlovoUdalosti> list = new List<KlicoveSlovoUdalosti>();
                // The dialog works on a copy, so Cancel leaves the pending keywords as they were.
                foreach (KlicoveSlovoUdalosti ks in m_NovaUdalostKSlova)
                {
                    list.Add(ks);
                }
                dr = FormPriradKSlova.PriradKlicovaSlova(this, null, list);
                if (dr == DialogResult.OK)
                {
                    // The copy is written back into the same list instance instead of replacing
                    // it, because bindingSourceK is bound to that instance and the field is
                    // readonly.
                    m_NovaUdalostKSlova.Clear();
                    foreach (KlicoveSlovoUdalosti ks in list)
                    {
                        m_NovaUdalostKSlova.Add(ks);
                    }
                    bindingSourceK.ResetBindings(false);
                }
            }
            else if (m_Stav == StavFromulareEnum.Edit)
            {
                // In Edit mode the dialog receives the event itself. Only the grid is refreshed
                // here, and persisting is left to AktualizaceKSlov when saving.
                dr = FormPriradKSlova.PriradKlicovaSlova(this, bindingSource.Current as Udalost, (bindingSource.Current as Udalost).GetKSlovaList());
                if (dr == DialogResult.OK)
                {
                    bindingSourceK.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// The attachment dialog is editable in Edit and New and read-only in Browse. In New it
        /// works on the pending list instead of an existing event.
        /// </summary>
        private void btnShowPrilohy_Click(object sender, EventArgs e)
        {
            // With an empty list there is no event whose attachments could be shown.
            if (m_Stav != StavFromulareEnum.New && !(bindingSource.Current is Udalost))
                return;
            FormUdalostPrilohy.ShowPrilohyUdalosti(
                this,
                m_Stav == StavFromulareEnum.Edit || m_Stav == StavFromulareEnum.New,
                m_Stav == StavFromulareEnum.New ? m_NovaPrilohyUdalosti : (bindingSource.Current as Udalost).Prilohy);
            // The icon is refreshed because the dialog may have added or removed attachments of
            // the current event.
            picSoubory.Visible = bindingSource.Count > 0 && ((Udalost) bindingSource.Current).Prilohy.Count > 0;
        }

        /// <summary>
        /// Close raises FormClosing, so unsaved Edit or New work still prompts, and an Edit is
        /// rolled back if the user leaves.
        /// </summary>
        private void btnZavrit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Holds the two BindingSources created in InitializeComponent, so Dispose releases them
        /// with the form.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid columns' DataPropertyName values must name Udalost
        /// properties, and the keyword columns must name properties of the keyword items.
        /// bindingSource's PositionChanged and CurrentItemChanged handlers are attached here, while
        /// bindingSourceK gets no DataSource until runtime. btnTisk is hidden and has no Click
        /// handler, and Column1 is an unbound filler column.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panel1 = new Panel();
            picSoubory = new PictureBox();
            btnShowPrilohy = new Button();
            txtKomentar = new TextBox();
            label1 = new Label();
            paKlicovaSlova = new Panel();
            btnKlicovaSlova = new Button();
            grKSlova = new DataGridView();
            colKlicoveSlovo = new DataGridViewTextBoxColumn();
            colKPravdivost = new DataGridViewTextBoxColumn();
            lblKlicovaSlova = new Label();
            splitContainer1 = new SplitContainer();
            txtPopis = new TextBox();
            panel3 = new Panel();
            lblPopis = new Label();
            txtReseni = new TextBox();
            panel4 = new Panel();
            lblReseni = new Label();
            txtKdoZadal = new TextBox();
            lblKdoZadal = new Label();
            pnlEditace = new Panel();
            lblZkracenyNazev = new Label();
            txtZkracenyNazev = new TextBox();
            cmbStav = new ComboBox();
            dtDatum = new DateTimePicker();
            lblStav = new Label();
            lblDatum = new Label();
            pnlTlacitka = new Panel();
            btnEdit = new Button();
            btnOdstranit = new Button();
            btnTisk = new Button();
            btnNovy = new Button();
            btnUlozit = new Button();
            btnZavrit = new Button();
            panel5 = new Panel();
            grdUdalosti = new DataGridView();
            colDatumUdalosti = new DataGridViewTextBoxColumn();
            colUdalost = new DataGridViewTextBoxColumn();
            colStav = new DataGridViewTextBoxColumn();
            colResitel = new DataGridViewTextBoxColumn();
            colVyreseno = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            bindingSource = new BindingSource(components);
            bindingSourceK = new BindingSource(components);
            panel1.SuspendLayout();
            ((ISupportInitialize)picSoubory).BeginInit();
            paKlicovaSlova.SuspendLayout();
            ((ISupportInitialize)grKSlova).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            pnlEditace.SuspendLayout();
            pnlTlacitka.SuspendLayout();
            panel5.SuspendLayout();
            ((ISupportInitialize)grdUdalosti).BeginInit();
            ((ISupportInitialize)bindingSource).BeginInit();
            ((ISupportInitialize)bindingSourceK).BeginInit();
            SuspendLayout();
            // panel1
            panel1.Controls.Add(picSoubory);
            panel1.Controls.Add(btnShowPrilohy);
            panel1.Controls.Add(txtKomentar);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(paKlicovaSlova);
            panel1.Controls.Add(splitContainer1);
            panel1.Controls.Add(txtKdoZadal);
            panel1.Controls.Add(lblKdoZadal);
            panel1.Controls.Add(pnlEditace);
            panel1.Controls.Add(pnlTlacitka);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(774, 423);
            panel1.TabIndex = 21;
            // picSoubory
            picSoubory.Image = Resources.Priloha_16bit;
            picSoubory.Location = new Point(299, 354);
            picSoubory.Name = "picSoubory";
            picSoubory.Size = new Size(17, 16);
            picSoubory.TabIndex = 64;
            picSoubory.TabStop = false;
            // btnShowPrilohy
            btnShowPrilohy.Image = Resources.Priloha_KeTlacitku_16bit;
            btnShowPrilohy.ImageAlign = ContentAlignment.MiddleLeft;
            btnShowPrilohy.Location = new Point(318, 350);
            btnShowPrilohy.Name = "btnShowPrilohy";
            btnShowPrilohy.Size = new Size(75, 23);
            btnShowPrilohy.TabIndex = 6;
            btnShowPrilohy.TabStop = false;
            btnShowPrilohy.Text = "Přílohy";
            btnShowPrilohy.UseVisualStyleBackColor = true;
            btnShowPrilohy.Click += new EventHandler(btnShowPrilohy_Click);
            // txtKomentar
            txtKomentar.Location = new Point(8, 381);
            txtKomentar.Multiline = true;
            txtKomentar.Name = "txtKomentar";
            txtKomentar.ScrollBars = ScrollBars.Both;
            txtKomentar.Size = new Size(385, 36);
            txtKomentar.TabIndex = 7;
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(9, 363);
            label1.Name = "label1";
            label1.Size = new Size(53, 13);
            label1.TabIndex = 53;
            label1.Text = "Komentář";
            // paKlicovaSlova
            paKlicovaSlova.BorderStyle = BorderStyle.Fixed3D;
            paKlicovaSlova.Controls.Add(btnKlicovaSlova);
            paKlicovaSlova.Controls.Add(grKSlova);
            paKlicovaSlova.Controls.Add(lblKlicovaSlova);
            paKlicovaSlova.Location = new Point(401, 10);
            paKlicovaSlova.Name = "paKlicovaSlova";
            paKlicovaSlova.Size = new Size(262, 407);
            paKlicovaSlova.TabIndex = 52;
            // btnKlicovaSlova
            btnKlicovaSlova.Image = Resources.__16bit;
            btnKlicovaSlova.ImageAlign = ContentAlignment.MiddleLeft;
            btnKlicovaSlova.Location = new Point(120, 377);
            btnKlicovaSlova.Name = "btnKlicovaSlova";
            btnKlicovaSlova.Size = new Size(132, 23);
            btnKlicovaSlova.TabIndex = 9;
            btnKlicovaSlova.TabStop = false;
            btnKlicovaSlova.Text = "Přiřadit klíčové slovo";
            btnKlicovaSlova.TextAlign = ContentAlignment.MiddleRight;
            btnKlicovaSlova.UseVisualStyleBackColor = true;
            btnKlicovaSlova.Click += new EventHandler(btnKlicovaSlova_Click);
            // grKSlova
            grKSlova.AllowUserToAddRows = false;
            grKSlova.AllowUserToDeleteRows = false;
            grKSlova.BackgroundColor = SystemColors.Window;
            grKSlova.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grKSlova.Columns.AddRange(new DataGridViewColumn[] {
                colKlicoveSlovo,
                colKPravdivost});
            grKSlova.Location = new Point(6, 26);
            grKSlova.MultiSelect = false;
            grKSlova.Name = "grKSlova";
            grKSlova.ReadOnly = true;
            grKSlova.RowHeadersWidth = 20;
            grKSlova.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grKSlova.Size = new Size(246, 345);
            grKSlova.TabIndex = 8;
            // colKlicoveSlovo
            colKlicoveSlovo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colKlicoveSlovo.DataPropertyName = "KSlovo";
            colKlicoveSlovo.HeaderText = "Klíčové slovo";
            colKlicoveSlovo.Name = "colKlicoveSlovo";
            colKlicoveSlovo.ReadOnly = true;
            colKlicoveSlovo.Width = 135;
            // colKPravdivost
            colKPravdivost.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colKPravdivost.DataPropertyName = "HodnotaPravdivosti";
            colKPravdivost.HeaderText = "Příslušnost";
            colKPravdivost.Name = "colKPravdivost";
            colKPravdivost.ReadOnly = true;
            // lblKlicovaSlova
            lblKlicovaSlova.AutoSize = true;
            lblKlicovaSlova.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblKlicovaSlova.Location = new Point(7, 6);
            lblKlicovaSlova.Name = "lblKlicovaSlova";
            lblKlicovaSlova.Size = new Size(138, 13);
            lblKlicovaSlova.TabIndex = 0;
            lblKlicovaSlova.Text = "Seznam klíčových slov";
            // splitContainer1
            splitContainer1.BorderStyle = BorderStyle.Fixed3D;
            splitContainer1.Location = new Point(10, 131);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(txtPopis);
            splitContainer1.Panel1.Controls.Add(panel3);
            splitContainer1.Panel2.Controls.Add(txtReseni);
            splitContainer1.Panel2.Controls.Add(panel4);
            splitContainer1.Size = new Size(385, 213);
            splitContainer1.SplitterDistance = 102;
            splitContainer1.TabIndex = 49;
            splitContainer1.TabStop = false;
            // txtPopis
            txtPopis.BackColor = Color.FromArgb(255, 255, 192);
            txtPopis.Dock = DockStyle.Fill;
            txtPopis.Location = new Point(0, 20);
            txtPopis.Multiline = true;
            txtPopis.Name = "txtPopis";
            txtPopis.ScrollBars = ScrollBars.Vertical;
            txtPopis.Size = new Size(381, 78);
            txtPopis.TabIndex = 4;
            // panel3
            panel3.Controls.Add(lblPopis);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(381, 20);
            panel3.TabIndex = 41;
            // lblPopis
            lblPopis.AutoSize = true;
            lblPopis.Location = new Point(3, 3);
            lblPopis.Name = "lblPopis";
            lblPopis.Size = new Size(72, 13);
            lblPopis.TabIndex = 40;
            lblPopis.Text = "Popis události";
            // txtReseni
            txtReseni.Dock = DockStyle.Fill;
            txtReseni.Location = new Point(0, 20);
            txtReseni.Multiline = true;
            txtReseni.Name = "txtReseni";
            txtReseni.ScrollBars = ScrollBars.Vertical;
            txtReseni.Size = new Size(381, 83);
            txtReseni.TabIndex = 5;
            // panel4
            panel4.Controls.Add(lblReseni);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new Size(381, 20);
            panel4.TabIndex = 0;
            // lblReseni
            lblReseni.AutoSize = true;
            lblReseni.Location = new Point(3, 3);
            lblReseni.Name = "lblReseni";
            lblReseni.Size = new Size(42, 13);
            lblReseni.TabIndex = 41;
            lblReseni.Text = "Řešení";
            // txtKdoZadal
            txtKdoZadal.BackColor = SystemColors.Control;
            txtKdoZadal.Location = new Point(125, 10);
            txtKdoZadal.Name = "txtKdoZadal";
            txtKdoZadal.ReadOnly = true;
            txtKdoZadal.Size = new Size(270, 20);
            txtKdoZadal.TabIndex = 48;
            txtKdoZadal.TabStop = false;
            // lblKdoZadal
            lblKdoZadal.AutoSize = true;
            lblKdoZadal.Location = new Point(9, 13);
            lblKdoZadal.Name = "lblKdoZadal";
            lblKdoZadal.Size = new Size(65, 13);
            lblKdoZadal.TabIndex = 0;
            lblKdoZadal.Text = "Zaznamenal";
            // pnlEditace
            pnlEditace.BorderStyle = BorderStyle.Fixed3D;
            pnlEditace.Controls.Add(lblZkracenyNazev);
            pnlEditace.Controls.Add(txtZkracenyNazev);
            pnlEditace.Controls.Add(cmbStav);
            pnlEditace.Controls.Add(dtDatum);
            pnlEditace.Controls.Add(lblStav);
            pnlEditace.Controls.Add(lblDatum);
            pnlEditace.Location = new Point(10, 40);
            pnlEditace.Name = "pnlEditace";
            pnlEditace.Size = new Size(385, 85);
            pnlEditace.TabIndex = 46;
            // lblZkracenyNazev
            lblZkracenyNazev.AutoSize = true;
            lblZkracenyNazev.Location = new Point(12, 56);
            lblZkracenyNazev.Name = "lblZkracenyNazev";
            lblZkracenyNazev.Size = new Size(84, 13);
            lblZkracenyNazev.TabIndex = 38;
            lblZkracenyNazev.Text = "Zkrácený název";
            // txtZkracenyNazev
            txtZkracenyNazev.BackColor = Color.FromArgb(255, 255, 192);
            txtZkracenyNazev.Location = new Point(113, 53);
            txtZkracenyNazev.MaxLength = 70;
            txtZkracenyNazev.Name = "txtZkracenyNazev";
            txtZkracenyNazev.Size = new Size(264, 20);
            txtZkracenyNazev.TabIndex = 3;
            // cmbStav
            cmbStav.BackColor = SystemColors.Window;
            cmbStav.DisplayMember = "Value";
            cmbStav.FormattingEnabled = true;
            cmbStav.Location = new Point(113, 29);
            cmbStav.Name = "cmbStav";
            cmbStav.Size = new Size(127, 21);
            cmbStav.TabIndex = 2;
            // dtDatum
            dtDatum.Location = new Point(113, 6);
            dtDatum.Name = "dtDatum";
            dtDatum.Size = new Size(127, 20);
            dtDatum.TabIndex = 1;
            // lblStav
            lblStav.AutoSize = true;
            lblStav.Location = new Point(12, 32);
            lblStav.Name = "lblStav";
            lblStav.Size = new Size(29, 13);
            lblStav.TabIndex = 32;
            lblStav.Text = "Stav";
            // lblDatum
            lblDatum.AutoSize = true;
            lblDatum.Location = new Point(12, 10);
            lblDatum.Name = "lblDatum";
            lblDatum.Size = new Size(38, 13);
            lblDatum.TabIndex = 31;
            lblDatum.Text = "Datum";
            // pnlTlacitka
            pnlTlacitka.Controls.Add(btnEdit);
            pnlTlacitka.Controls.Add(btnOdstranit);
            pnlTlacitka.Controls.Add(btnTisk);
            pnlTlacitka.Controls.Add(btnNovy);
            pnlTlacitka.Controls.Add(btnUlozit);
            pnlTlacitka.Controls.Add(btnZavrit);
            pnlTlacitka.Location = new Point(669, 10);
            pnlTlacitka.Name = "pnlTlacitka";
            pnlTlacitka.Size = new Size(102, 408);
            pnlTlacitka.TabIndex = 45;
            // btnEdit
            btnEdit.Image = Resources.Edit_OpravnyKlic_16bit;
            btnEdit.ImageAlign = ContentAlignment.MiddleLeft;
            btnEdit.Location = new Point(9, 59);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(75, 23);
            btnEdit.TabIndex = 11;
            btnEdit.Text = "Upravit";
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += new EventHandler(btnEdit_Click);
            // btnOdstranit
            btnOdstranit.Image = Resources.Odstranit_16bit;
            btnOdstranit.ImageAlign = ContentAlignment.MiddleLeft;
            btnOdstranit.Location = new Point(9, 88);
            btnOdstranit.Name = "btnOdstranit";
            btnOdstranit.Size = new Size(75, 23);
            btnOdstranit.TabIndex = 12;
            btnOdstranit.Text = "Odstranit";
            btnOdstranit.TextAlign = ContentAlignment.MiddleRight;
            btnOdstranit.UseVisualStyleBackColor = true;
            btnOdstranit.Click += new EventHandler(btnOdstranit_Click);
            // btnTisk
            btnTisk.Image = Resources.Tisk_16bit;
            btnTisk.ImageAlign = ContentAlignment.MiddleLeft;
            btnTisk.Location = new Point(9, 117);
            btnTisk.Name = "btnTisk";
            btnTisk.Size = new Size(75, 23);
            btnTisk.TabIndex = 14;
            btnTisk.Text = "Tisk";
            btnTisk.UseVisualStyleBackColor = true;
            btnTisk.Visible = false;
            // btnNovy
            btnNovy.Image = Resources.Novy_16bit;
            btnNovy.ImageAlign = ContentAlignment.MiddleLeft;
            btnNovy.Location = new Point(9, 30);
            btnNovy.Name = "btnNovy";
            btnNovy.Size = new Size(75, 23);
            btnNovy.TabIndex = 10;
            btnNovy.Text = "Nová";
            btnNovy.UseVisualStyleBackColor = true;
            btnNovy.Click += new EventHandler(btnNovy_Click);
            // btnUlozit
            btnUlozit.Image = Resources.Potvrdit_ZelenyHacek;
            btnUlozit.Location = new Point(9, 362);
            btnUlozit.Name = "btnUlozit";
            btnUlozit.Size = new Size(32, 32);
            btnUlozit.TabIndex = 13;
            btnUlozit.TabStop = false;
            btnUlozit.UseVisualStyleBackColor = true;
            btnUlozit.Click += new EventHandler(btnUlozit_Click);
            // btnZavrit
            btnZavrit.Image = Resources.Zrusit_CervernyKrizek;
            btnZavrit.Location = new Point(52, 362);
            btnZavrit.Name = "btnZavrit";
            btnZavrit.Size = new Size(32, 32);
            btnZavrit.TabIndex = 0;
            btnZavrit.TabStop = false;
            btnZavrit.UseVisualStyleBackColor = true;
            btnZavrit.Click += new EventHandler(btnZavrit_Click);
            // panel5
            panel5.Controls.Add(grdUdalosti);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 423);
            panel5.Name = "panel5";
            panel5.Size = new Size(774, 162);
            panel5.TabIndex = 17;
            // grdUdalosti
            grdUdalosti.AllowUserToAddRows = false;
            grdUdalosti.AllowUserToDeleteRows = false;
            grdUdalosti.AllowUserToOrderColumns = true;
            grdUdalosti.BackgroundColor = SystemColors.Window;
            grdUdalosti.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdUdalosti.Columns.AddRange(new DataGridViewColumn[] {
                colDatumUdalosti,
                colUdalost,
                colStav,
                colResitel,
                colVyreseno,
                Column1});
            grdUdalosti.Dock = DockStyle.Fill;
            grdUdalosti.Location = new Point(0, 0);
            grdUdalosti.MultiSelect = false;
            grdUdalosti.Name = "grdUdalosti";
            grdUdalosti.ReadOnly = true;
            grdUdalosti.RowHeadersWidth = 20;
            grdUdalosti.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdUdalosti.Size = new Size(774, 162);
            grdUdalosti.TabIndex = 20;
            // colDatumUdalosti
            colDatumUdalosti.DataPropertyName = "Datum";
            colDatumUdalosti.HeaderText = "Datum události";
            colDatumUdalosti.Name = "colDatumUdalosti";
            colDatumUdalosti.ReadOnly = true;
            // colUdalost
            colUdalost.DataPropertyName = "ZkracenyPopis";
            colUdalost.HeaderText = "Událost";
            colUdalost.Name = "colUdalost";
            colUdalost.ReadOnly = true;
            colUdalost.Width = 300;
            // colStav
            colStav.DataPropertyName = "Stav";
            colStav.HeaderText = "Stav";
            colStav.Name = "colStav";
            colStav.ReadOnly = true;
            // colResitel
            colResitel.DataPropertyName = "KdoResil";
            colResitel.HeaderText = "Řešitel";
            colResitel.Name = "colResitel";
            colResitel.ReadOnly = true;
            colResitel.Width = 130;
            // colVyreseno
            colVyreseno.DataPropertyName = "DatumReseni";
            colVyreseno.HeaderText = "Vyřešeno";
            colVyreseno.Name = "colVyreseno";
            colVyreseno.ReadOnly = true;
            // Column1
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column1.HeaderText = "";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            // bindingSource
            bindingSource.PositionChanged += new EventHandler(bindingSource_PositionChanged);
            bindingSource.CurrentItemChanged += new EventHandler(bindingSource_CurrentItemChanged);
            // fmUdalostDetail
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(774, 585);
            Controls.Add(panel5);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(509, 414);
            Name = "fmUdalostDetail";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Seznam událostí";
            Load += new EventHandler(fmUdalostDetail_Load);
            Shown += new EventHandler(fmUdalostDetail_Shown);
            FormClosing += new FormClosingEventHandler(fmUdalostDetail_FormClosing);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)picSoubory).EndInit();
            paKlicovaSlova.ResumeLayout(false);
            paKlicovaSlova.PerformLayout();
            ((ISupportInitialize)grKSlova).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            pnlEditace.ResumeLayout(false);
            pnlEditace.PerformLayout();
            pnlTlacitka.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((ISupportInitialize)grdUdalosti).EndInit();
            ((ISupportInitialize)bindingSource).EndInit();
            ((ISupportInitialize)bindingSourceK).EndInit();
            ResumeLayout(false);
        }

        private Panel panel1;
        private Panel pnlEditace;
        private Label lblZkracenyNazev;
        /// <summary>
        /// Accepts at most 70 characters, a limit set in the designer.
        /// </summary>
        private TextBox txtZkracenyNazev;
        /// <summary>
        /// The designer sets DisplayMember to Value, but ZobrazUdalosti replaces it with Stav
        /// before binding.
        /// </summary>
        private ComboBox cmbStav;
        private DateTimePicker dtDatum;
        private Label lblStav;
        private Label lblDatum;
        private Panel pnlTlacitka;
        private Button btnOdstranit;
        private Button btnNovy;
        private Button btnUlozit;
        private Button btnZavrit;
        private Label lblKdoZadal;
        /// <summary>
        /// Always read-only and outside pnlEditace, so SetControlsRO does not affect it. Its text
        /// comes from the binding or from NovaUdalost.
        /// </summary>
        private TextBox txtKdoZadal;
        private Panel paKlicovaSlova;
        private Label lblKlicovaSlova;
        /// <summary>
        /// Hidden, so enabling or disabling it has no visible effect.
        /// </summary>
        private Button btnTisk;
        private SplitContainer splitContainer1;
        private TextBox txtPopis;
        private Panel panel3;
        private Label lblPopis;
        private TextBox txtReseni;
        private Panel panel4;
        private Label lblReseni;
        private Button btnEdit;
        private Panel panel5;
        /// <summary>
        /// Read-only and single-select. It is disabled during Edit and New so the selected row
        /// stays fixed.
        /// </summary>
        private DataGridView grdUdalosti;
        /// <summary>
        /// Shared by the grid and every detail control, and its position is the selected event.
        /// </summary>
        private BindingSource bindingSource;
        private TextBox txtKomentar;
        private Label label1;
        private DataGridView grKSlova;
        /// <summary>
        /// Feeds the keyword grid. It switches between the current event's keyword list and
        /// m_NovaUdalostKSlova.
        /// </summary>
        private BindingSource bindingSourceK;
        private Button btnKlicovaSlova;
        private Button btnShowPrilohy;
        private DataGridViewTextBoxColumn colKlicoveSlovo;
        private DataGridViewTextBoxColumn colKPravdivost;
        private DataGridViewTextBoxColumn colDatumUdalosti;
        private DataGridViewTextBoxColumn colUdalost;
        private DataGridViewTextBoxColumn colStav;
        private DataGridViewTextBoxColumn colResitel;
        private DataGridViewTextBoxColumn colVyreseno;
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Shown only when the current event has at least one attachment.
        /// </summary>
        private PictureBox picSoubory;
    }
}
