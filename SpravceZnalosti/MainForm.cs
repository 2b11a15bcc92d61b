/*
 * Main window of a keyword-driven event list: the user picks keywords from a filterable list,
 * gives each a truth value (Pravdivost), and FCASpravce.NavigujPodleKS narrows both the events in
 * the grid and the keywords still offered. Two fields carry the shared state: m_KlicovaSlova
 * caches the keyword set the filter works on (null means reload the full list), and
 * bindingSourceMain is switched between m_SeznamUdalosti, a navigation result and the manager's
 * own event list. Load must run before Shown, because Load creates and binds m_SeznamUdalosti
 * while Shown fills the keyword list and picks the filter mode. The menus also hold administration
 * items, backup and restore of the database file, a password change and a preview-based printout
 * of the current event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.SpravciBazeObjektu;
using SpravceZnalosti.Helpers;

namespace SpravceZnalosti
{
    /// <summary>
    /// GuidAttribute gives the form class a fixed GUID for COM interop instead of one generated
    /// from the type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8212AEAF-D002-4026-B753-7A09A6D67091")]
    public class MainForm : Form
    {
        private StatusStrip statusStrip;
        private MenuStrip mnuStrip;
        private ToolStripMenuItem mnuNapoveda;
        private ToolStripMenuItem mnuSeznamy;
        private ToolStripMenuItem mnuUzivatele;
        private ToolStripMenuItem mnuKlicovaSlova;
        private ToolStripMenuItem oProgramuToolStripMenuItem;
        private ToolStripMenuItem zalohaDatToolStripMenuItem;
        private ToolStripMenuItem obnovaDatToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripStatusLabel lblLoggedUser;
        private ToolStripMenuItem mnuSoubor;
        private ToolStripMenuItem mnuKonec;
        private ToolStripMenuItem miUdalosti;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer4;
        /// <summary>
        /// Left-hand list of keywords offered for selection; each item's Tag holds its KlicoveSlovo
        /// and its tooltip holds the keyword's Popis.
        /// </summary>
        private ListView lvKlicovaSlova;
        private ColumnHeader colNazev;
        private Panel pnlKlicoveSlovo;
        private Label lblKlicoveSlovo;
        /// <summary>
        /// Keywords already chosen: column 0 shows the name with the KlicoveSlovo in Tag, and
        /// SubItems[1] shows Pravdivost.Hodnota with the Pravdivost object in its Tag.
        /// </summary>
        private ListView lvVybrane;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Panel panel1;
        private Button btnZmenitPH;
        private Panel panel2;
        private Label label1;
        private Button btnOdstranit;
        private Panel pnlVysledek;
        private Button btnExport;
        private Button btnNovaUdalost;
        private Button btnDetail;
        private Label lblVysledekHledani;
        /// <summary>
        /// Read-only result grid; its columns bind by DataPropertyName to Udalost properties
        /// through bindingSourceMain.
        /// </summary>
        private DataGridView grdVysledekHledaniU;
        /// <summary>
        /// The single binding source behind the grid; swapping its DataSource is how the form
        /// switches between all events and a navigation result.
        /// </summary>
        private BindingSource bindingSourceMain;
        private ToolStripMenuItem nápovědaToolStripMenuItem;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem událostiToolStripMenuItem;
        private ToolStripMenuItem miNovaUdalost;
        private ToolStripMenuItem miDetailUdalosti;
        private ToolStripMenuItem miSmazatUdalost;
        private DataGridViewTextBoxColumn Datum;
        private DataGridViewTextBoxColumn Stav;
        private DataGridViewTextBoxColumn ZkrNazev;
        private DataGridViewTextBoxColumn Zaznamena;
        private DataGridViewTextBoxColumn Column1;
        private HelpProvider helpProvider;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Filter mode list with index 0 "Obsahuje" and index 1 "Začíná"; every index change
        /// refills the keyword list.
        /// </summary>
        private ToolStripComboBox cmbFiltrKlicSlovo;
        private ToolStripTextBox edFiltrKlicSlovo;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tbbtnNovaZnalost;
        private ToolStripButton tbbtnDetailZnalosti;
        private ToolStripButton tbbtnSmazatZnalost;
        private ToolStripButton tbBtnTisk;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuZmenaHesla;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem tiskToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        private System.Drawing.Printing.PrintDocument printDocument;
        private PrintDialog printDialog;
        private PrintPreviewDialog printPreviewDialog;
        private ToolTip toolTip1;
        /// <summary>
        /// Bound list of all events, created in MainForm_Load and refilled in place by FillSeznam
        /// so that bindings to it stay valid.
        /// </summary>
        private Helpers.SortableBindingList<Udalost> m_SeznamUdalosti;
        /// <summary>
        /// Sort state for lvKlicovaSlova (column and direction), changed by
        /// lvKlicovaSlova_ColumnClick.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Keyword set the filter box works on: null until first use, then either the full list
        /// from SprKlicovychSlov or the narrower set returned by the last navigation.
        /// </summary>
        private List<KlicoveSlovo> m_KlicovaSlova;

        /// <summary>
        /// Releases the components created on the designer container (image list, tooltip, binding
        /// source) before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the designer layout: the menu, the toolbar, a horizontal split with the keyword
        /// lists on top and the event grid below, the print and file dialogs, and the event handler
        /// wiring. Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblLoggedUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuSoubor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZmenaHesla = new System.Windows.Forms.ToolStripMenuItem();
            this.tiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuKonec = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeznamy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKlicovaSlova = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUzivatele = new System.Windows.Forms.ToolStripMenuItem();
            this.miUdalosti = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.zalohaDatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.obnovaDatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.událostiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miNovaUdalost = new System.Windows.Forms.ToolStripMenuItem();
            this.miDetailUdalosti = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.miSmazatUdalost = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNapoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.lvKlicovaSlova = new System.Windows.Forms.ListView();
            this.colNazev = new System.Windows.Forms.ColumnHeader();
            this.pnlKlicoveSlovo = new System.Windows.Forms.Panel();
            this.lblKlicoveSlovo = new System.Windows.Forms.Label();
            this.lvVybrane = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOdstranit = new System.Windows.Forms.Button();
            this.btnZmenitPH = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.grdVysledekHledaniU = new System.Windows.Forms.DataGridView();
            this.Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZkrNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zaznamena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlVysledek = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnNovaUdalost = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblVysledekHledani = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbFiltrKlicSlovo = new System.Windows.Forms.ToolStripComboBox();
            this.edFiltrKlicSlovo = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbtnNovaZnalost = new System.Windows.Forms.ToolStripButton();
            this.tbbtnDetailZnalosti = new System.Windows.Forms.ToolStripButton();
            this.tbbtnSmazatZnalost = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbBtnTisk = new System.Windows.Forms.ToolStripButton();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bindingSourceMain = new System.Windows.Forms.BindingSource(this.components);
            this.statusStrip.SuspendLayout();
            this.mnuStrip.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.pnlKlicoveSlovo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVysledekHledaniU)).BeginInit();
            this.pnlVysledek.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMain)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLoggedUser});
            this.statusStrip.Location = new System.Drawing.Point(0, 556);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(804, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip";
            // 
            // lblLoggedUser
            // 
            this.lblLoggedUser.Name = "lblLoggedUser";
            this.lblLoggedUser.Size = new System.Drawing.Size(0, 17);
            // 
            // mnuStrip
            // 
            this.mnuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSoubor,
            this.mnuSeznamy,
            this.událostiToolStripMenuItem,
            this.mnuNapoveda});
            this.mnuStrip.Location = new System.Drawing.Point(0, 0);
            this.mnuStrip.Name = "mnuStrip";
            this.mnuStrip.Size = new System.Drawing.Size(804, 24);
            this.mnuStrip.TabIndex = 0;
            this.mnuStrip.Text = "menuStrip1";
            // 
            // mnuSoubor
            // 
            this.mnuSoubor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZmenaHesla,
            this.tiskToolStripMenuItem,
            this.toolStripSeparator5,
            this.mnuKonec});
            this.mnuSoubor.Name = "mnuSoubor";
            this.mnuSoubor.Size = new System.Drawing.Size(57, 20);
            this.mnuSoubor.Text = "Soubor";
            // 
            // mnuZmenaHesla
            // 
            this.mnuZmenaHesla.Image = global::SpravceZnalosti.Properties.Resources.ProtectForm;
            this.mnuZmenaHesla.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuZmenaHesla.Name = "mnuZmenaHesla";
            this.mnuZmenaHesla.Size = new System.Drawing.Size(141, 22);
            this.mnuZmenaHesla.Text = "Změna hesla";
            this.mnuZmenaHesla.ToolTipText = "Změnit heslo";
            this.mnuZmenaHesla.Click += new System.EventHandler(this.mnuZmenaHesla_Click);
            // 
            // tiskToolStripMenuItem
            // 
            this.tiskToolStripMenuItem.Image = global::SpravceZnalosti.Properties.Resources.Tisk_16bit;
            this.tiskToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tiskToolStripMenuItem.Name = "tiskToolStripMenuItem";
            this.tiskToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.tiskToolStripMenuItem.Text = "Tisk";
            this.tiskToolStripMenuItem.Click += new System.EventHandler(this.tiskToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(138, 6);
            // 
            // mnuKonec
            // 
            this.mnuKonec.Image = global::SpravceZnalosti.Properties.Resources.Zrusit_CervernyKrizek_R_16bit;
            this.mnuKonec.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.mnuKonec.Name = "mnuKonec";
            this.mnuKonec.Size = new System.Drawing.Size(141, 22);
            this.mnuKonec.Text = "Konec";
            this.mnuKonec.Click += new System.EventHandler(this.mnuKonec_Click);
            // 
            // mnuSeznamy
            // 
            this.mnuSeznamy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuKlicovaSlova,
            this.mnuUzivatele,
            this.miUdalosti,
            this.toolStripSeparator1,
            this.zalohaDatToolStripMenuItem,
            this.obnovaDatToolStripMenuItem});
            this.mnuSeznamy.Name = "mnuSeznamy";
            this.mnuSeznamy.Size = new System.Drawing.Size(89, 20);
            this.mnuSeznamy.Text = "Administrace";
            // 
            // mnuKlicovaSlova
            // 
            this.mnuKlicovaSlova.Image = global::SpravceZnalosti.Properties.Resources.SpravaKlicovychSlov_16bit;
            this.mnuKlicovaSlova.Name = "mnuKlicovaSlova";
            this.mnuKlicovaSlova.Size = new System.Drawing.Size(152, 22);
            this.mnuKlicovaSlova.Text = "Klíčová slova";
            this.mnuKlicovaSlova.Click += new System.EventHandler(this.mnuKlicovaSlova_Click);
            // 
            // mnuUzivatele
            // 
            this.mnuUzivatele.Image = global::SpravceZnalosti.Properties.Resources.SpravaUzivatelu_16bit;
            this.mnuUzivatele.Name = "mnuUzivatele";
            this.mnuUzivatele.Size = new System.Drawing.Size(152, 22);
            this.mnuUzivatele.Text = "Uživatelé";
            this.mnuUzivatele.Click += new System.EventHandler(this.mnuUzivatele_Click);
            // 
            // miUdalosti
            // 
            this.miUdalosti.Name = "miUdalosti";
            this.miUdalosti.Size = new System.Drawing.Size(152, 22);
            this.miUdalosti.Text = "Události";
            this.miUdalosti.Click += new System.EventHandler(this.miUdalosti_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // zalohaDatToolStripMenuItem
            // 
            this.zalohaDatToolStripMenuItem.Image = global::SpravceZnalosti.Properties.Resources.Save;
            this.zalohaDatToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.zalohaDatToolStripMenuItem.Name = "zalohaDatToolStripMenuItem";
            this.zalohaDatToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.zalohaDatToolStripMenuItem.Text = "Zaloha dat";
            this.zalohaDatToolStripMenuItem.Click += new System.EventHandler(this.zalohaDatToolStripMenuItem_Click);
            // 
            // obnovaDatToolStripMenuItem
            // 
            this.obnovaDatToolStripMenuItem.Image = global::SpravceZnalosti.Properties.Resources.OpenFolder;
            this.obnovaDatToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.obnovaDatToolStripMenuItem.Name = "obnovaDatToolStripMenuItem";
            this.obnovaDatToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.obnovaDatToolStripMenuItem.Text = "Obnova dat";
            this.obnovaDatToolStripMenuItem.Click += new System.EventHandler(this.obnovaDatToolStripMenuItem_Click);
            // 
            // událostiToolStripMenuItem
            // 
            this.událostiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNovaUdalost,
            this.miDetailUdalosti,
            this.toolStripSeparator6,
            this.miSmazatUdalost});
            this.událostiToolStripMenuItem.Name = "událostiToolStripMenuItem";
            this.událostiToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.událostiToolStripMenuItem.Text = "Události";
            // 
            // miNovaUdalost
            // 
            this.miNovaUdalost.Image = global::SpravceZnalosti.Properties.Resources.Novy_16bit;
            this.miNovaUdalost.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.miNovaUdalost.Name = "miNovaUdalost";
            this.miNovaUdalost.Size = new System.Drawing.Size(154, 22);
            this.miNovaUdalost.Text = "Nová událost";
            this.miNovaUdalost.Click += new System.EventHandler(this.miNovaUdalost_Click);
            // 
            // miDetailUdalosti
            // 
            this.miDetailUdalosti.Image = global::SpravceZnalosti.Properties.Resources.ZoomHS;
            this.miDetailUdalosti.ImageTransparentColor = System.Drawing.Color.White;
            this.miDetailUdalosti.Name = "miDetailUdalosti";
            this.miDetailUdalosti.Size = new System.Drawing.Size(154, 22);
            this.miDetailUdalosti.Text = "Detail události";
            this.miDetailUdalosti.Click += new System.EventHandler(this.miDetailUdalosti_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(151, 6);
            this.toolStripSeparator6.Visible = false;
            // 
            // miSmazatUdalost
            // 
            this.miSmazatUdalost.Image = global::SpravceZnalosti.Properties.Resources.Odstranit_16bit;
            this.miSmazatUdalost.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.miSmazatUdalost.Name = "miSmazatUdalost";
            this.miSmazatUdalost.Size = new System.Drawing.Size(154, 22);
            this.miSmazatUdalost.Text = "Smazat událost";
            this.miSmazatUdalost.Visible = false;
            this.miSmazatUdalost.Click += new System.EventHandler(this.miSmazatUdalost_Click);
            // 
            // mnuNapoveda
            // 
            this.mnuNapoveda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oProgramuToolStripMenuItem,
            this.toolStripSeparator4,
            this.nápovědaToolStripMenuItem});
            this.mnuNapoveda.Name = "mnuNapoveda";
            this.mnuNapoveda.Size = new System.Drawing.Size(73, 20);
            this.mnuNapoveda.Text = "Nápověda";
            // 
            // oProgramuToolStripMenuItem
            // 
            this.oProgramuToolStripMenuItem.Name = "oProgramuToolStripMenuItem";
            this.oProgramuToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.oProgramuToolStripMenuItem.Text = "O programu";
            this.oProgramuToolStripMenuItem.Click += new System.EventHandler(this.oProgramuToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(144, 6);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.Image = global::SpravceZnalosti.Properties.Resources.Help;
            this.nápovědaToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            this.nápovědaToolStripMenuItem.Click += new System.EventHandler(this.nápovědaToolStripMenuItem_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 49);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.grdVysledekHledaniU);
            this.splitContainer3.Panel2.Controls.Add(this.pnlVysledek);
            this.splitContainer3.Size = new System.Drawing.Size(804, 507);
            this.splitContainer3.SplitterDistance = 272;
            this.splitContainer3.TabIndex = 2;
            this.splitContainer3.TabStop = false;
            // 
            // splitContainer4
            // 
            this.splitContainer4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.lvKlicovaSlova);
            this.splitContainer4.Panel1.Controls.Add(this.pnlKlicoveSlovo);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.lvVybrane);
            this.splitContainer4.Panel2.Controls.Add(this.panel1);
            this.splitContainer4.Panel2.Controls.Add(this.panel2);
            this.splitContainer4.Size = new System.Drawing.Size(804, 272);
            this.splitContainer4.SplitterDistance = 279;
            this.splitContainer4.TabIndex = 1;
            this.splitContainer4.TabStop = false;
            // 
            // lvKlicovaSlova
            // 
            this.lvKlicovaSlova.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNazev});
            this.lvKlicovaSlova.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvKlicovaSlova.FullRowSelect = true;
            this.lvKlicovaSlova.Location = new System.Drawing.Point(0, 28);
            this.lvKlicovaSlova.MultiSelect = false;
            this.lvKlicovaSlova.Name = "lvKlicovaSlova";
            this.lvKlicovaSlova.ShowItemToolTips = true;
            this.lvKlicovaSlova.Size = new System.Drawing.Size(275, 240);
            this.lvKlicovaSlova.TabIndex = 1;
            this.lvKlicovaSlova.UseCompatibleStateImageBehavior = false;
            this.lvKlicovaSlova.View = System.Windows.Forms.View.Details;
            this.lvKlicovaSlova.DoubleClick += new System.EventHandler(this.lvKlicovaSlova_DoubleClick);
            this.lvKlicovaSlova.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvKlicovaSlova_ColumnClick);
            // 
            // colNazev
            // 
            this.colNazev.Text = "Název";
            this.colNazev.Width = 245;
            // 
            // pnlKlicoveSlovo
            // 
            this.pnlKlicoveSlovo.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pnlKlicoveSlovo.Controls.Add(this.lblKlicoveSlovo);
            this.pnlKlicoveSlovo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKlicoveSlovo.Location = new System.Drawing.Point(0, 0);
            this.pnlKlicoveSlovo.Name = "pnlKlicoveSlovo";
            this.pnlKlicoveSlovo.Size = new System.Drawing.Size(275, 28);
            this.pnlKlicoveSlovo.TabIndex = 0;
            // 
            // lblKlicoveSlovo
            // 
            this.lblKlicoveSlovo.AutoSize = true;
            this.lblKlicoveSlovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKlicoveSlovo.Location = new System.Drawing.Point(3, 10);
            this.lblKlicoveSlovo.Name = "lblKlicoveSlovo";
            this.lblKlicoveSlovo.Size = new System.Drawing.Size(207, 13);
            this.lblKlicoveSlovo.TabIndex = 0;
            this.lblKlicoveSlovo.Text = "Seznam dostupných klíčových slov";
            // 
            // lvVybrane
            // 
            this.lvVybrane.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvVybrane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVybrane.FullRowSelect = true;
            this.lvVybrane.Location = new System.Drawing.Point(0, 28);
            this.lvVybrane.MultiSelect = false;
            this.lvVybrane.Name = "lvVybrane";
            this.lvVybrane.ShowItemToolTips = true;
            this.lvVybrane.Size = new System.Drawing.Size(517, 201);
            this.lvVybrane.TabIndex = 1;
            this.lvVybrane.UseCompatibleStateImageBehavior = false;
            this.lvVybrane.View = System.Windows.Forms.View.Details;
            this.lvVybrane.SelectedIndexChanged += new System.EventHandler(this.lvVybrane_SelectedIndexChanged);
            this.lvVybrane.DoubleClick += new System.EventHandler(this.lvVybrane_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Název";
            this.columnHeader1.Width = 353;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Příslušnost";
            this.columnHeader2.Width = 147;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.btnOdstranit);
            this.panel1.Controls.Add(this.btnZmenitPH);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 229);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(517, 39);
            this.panel1.TabIndex = 2;
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdstranit.Enabled = false;
            this.btnOdstranit.Image = global::SpravceZnalosti.Properties.Resources.Delete_16bit;
            this.btnOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdstranit.Location = new System.Drawing.Point(390, 6);
            this.btnOdstranit.Name = "btnOdstranit";
            this.btnOdstranit.Size = new System.Drawing.Size(120, 27);
            this.btnOdstranit.TabIndex = 1;
            this.btnOdstranit.Text = "Odebrat slovo";
            this.toolTip1.SetToolTip(this.btnOdstranit, "Odstranit klíčové slovo");
            this.btnOdstranit.UseVisualStyleBackColor = true;
            this.btnOdstranit.Click += new System.EventHandler(this.btnOdstranit_Click);
            // 
            // btnZmenitPH
            // 
            this.btnZmenitPH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZmenitPH.Enabled = false;
            this.btnZmenitPH.Location = new System.Drawing.Point(264, 6);
            this.btnZmenitPH.Name = "btnZmenitPH";
            this.btnZmenitPH.Size = new System.Drawing.Size(120, 27);
            this.btnZmenitPH.TabIndex = 0;
            this.btnZmenitPH.Text = "Změna příslušnosti";
            this.toolTip1.SetToolTip(this.btnZmenitPH, "Změna příslušnosti klíčového slova k události");
            this.btnZmenitPH.UseVisualStyleBackColor = true;
            this.btnZmenitPH.Click += new System.EventHandler(this.btnZmenitPH_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(517, 28);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vybraná klíčová slova";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdVysledekHledaniU
            // 
            this.grdVysledekHledaniU.AllowUserToAddRows = false;
            this.grdVysledekHledaniU.AllowUserToDeleteRows = false;
            this.grdVysledekHledaniU.AllowUserToResizeRows = false;
            this.grdVysledekHledaniU.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdVysledekHledaniU.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grdVysledekHledaniU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVysledekHledaniU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Datum,
            this.Stav,
            this.ZkrNazev,
            this.Zaznamena,
            this.Column1});
            this.grdVysledekHledaniU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVysledekHledaniU.Location = new System.Drawing.Point(0, 32);
            this.grdVysledekHledaniU.Name = "grdVysledekHledaniU";
            this.grdVysledekHledaniU.ReadOnly = true;
            this.grdVysledekHledaniU.RowHeadersWidth = 20;
            this.grdVysledekHledaniU.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVysledekHledaniU.Size = new System.Drawing.Size(800, 195);
            this.grdVysledekHledaniU.TabIndex = 1;
            this.grdVysledekHledaniU.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdVysledekHledaniU_MouseDoubleClick);
            // 
            // Datum
            // 
            this.Datum.DataPropertyName = "Datum";
            this.Datum.FillWeight = 142.132F;
            this.Datum.HeaderText = "Datum";
            this.Datum.Name = "Datum";
            this.Datum.ReadOnly = true;
            // 
            // Stav
            // 
            this.Stav.DataPropertyName = "Stav";
            this.Stav.FillWeight = 76.79155F;
            this.Stav.HeaderText = "Stav";
            this.Stav.Name = "Stav";
            this.Stav.ReadOnly = true;
            this.Stav.Width = 80;
            // 
            // ZkrNazev
            // 
            this.ZkrNazev.DataPropertyName = "ZkracenyPopis";
            this.ZkrNazev.FillWeight = 176.5136F;
            this.ZkrNazev.HeaderText = "Zkrácený název";
            this.ZkrNazev.Name = "ZkrNazev";
            this.ZkrNazev.ReadOnly = true;
            this.ZkrNazev.Width = 300;
            // 
            // Zaznamena
            // 
            this.Zaznamena.DataPropertyName = "Zaznamenal";
            this.Zaznamena.FillWeight = 4.562892F;
            this.Zaznamena.HeaderText = "Zaznamenal";
            this.Zaznamena.Name = "Zaznamena";
            this.Zaznamena.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // pnlVysledek
            // 
            this.pnlVysledek.BackColor = System.Drawing.Color.Silver;
            this.pnlVysledek.Controls.Add(this.btnExport);
            this.pnlVysledek.Controls.Add(this.btnNovaUdalost);
            this.pnlVysledek.Controls.Add(this.btnDetail);
            this.pnlVysledek.Controls.Add(this.lblVysledekHledani);
            this.pnlVysledek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVysledek.Location = new System.Drawing.Point(0, 0);
            this.pnlVysledek.Name = "pnlVysledek";
            this.pnlVysledek.Size = new System.Drawing.Size(800, 32);
            this.pnlVysledek.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackColor = System.Drawing.SystemColors.Control;
            this.btnExport.Image = global::SpravceZnalosti.Properties.Resources.Tisk_16bit;
            this.btnExport.Location = new System.Drawing.Point(761, 3);
            this.btnExport.Name = "btnExport";
            this.helpProvider.SetShowHelp(this.btnExport, false);
            this.btnExport.Size = new System.Drawing.Size(27, 27);
            this.btnExport.TabIndex = 0;
            this.btnExport.TabStop = false;
            this.toolTip1.SetToolTip(this.btnExport, "Tisk vybrané události");
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnNovaUdalost
            // 
            this.btnNovaUdalost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovaUdalost.BackColor = System.Drawing.SystemColors.Control;
            this.btnNovaUdalost.Image = global::SpravceZnalosti.Properties.Resources.Novy_16bit;
            this.btnNovaUdalost.Location = new System.Drawing.Point(695, 3);
            this.btnNovaUdalost.Name = "btnNovaUdalost";
            this.btnNovaUdalost.Size = new System.Drawing.Size(27, 27);
            this.btnNovaUdalost.TabIndex = 2;
            this.btnNovaUdalost.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnNovaUdalost, "Nová událost");
            this.btnNovaUdalost.UseVisualStyleBackColor = false;
            this.btnNovaUdalost.Click += new System.EventHandler(this.btnNovaUdalost_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetail.BackColor = System.Drawing.SystemColors.Control;
            this.btnDetail.ImageIndex = 4;
            this.btnDetail.ImageList = this.imageList1;
            this.btnDetail.Location = new System.Drawing.Point(728, 3);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(27, 27);
            this.btnDetail.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnDetail, "Detail vybrané události");
            this.btnDetail.UseVisualStyleBackColor = false;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Delete.bmp");
            this.imageList1.Images.SetKeyName(1, "Print.bmp");
            this.imageList1.Images.SetKeyName(2, "Table.bmp");
            this.imageList1.Images.SetKeyName(3, "Document.bmp");
            this.imageList1.Images.SetKeyName(4, "Zoom.bmp");
            this.imageList1.Images.SetKeyName(5, "DeleteRed.bmp");
            // 
            // lblVysledekHledani
            // 
            this.lblVysledekHledani.AutoSize = true;
            this.lblVysledekHledani.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVysledekHledani.Location = new System.Drawing.Point(3, 6);
            this.lblVysledekHledani.Name = "lblVysledekHledani";
            this.lblVysledekHledani.Size = new System.Drawing.Size(420, 16);
            this.lblVysledekHledani.TabIndex = 0;
            this.lblVysledekHledani.Text = "Seznam událostí nalezených podle zadaných klíčových slov";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "*.bck";
            this.saveFileDialog1.FileName = "zaloha.bck";
            this.saveFileDialog1.Filter = "Soubor zálohy|*.bck";
            this.saveFileDialog1.Title = "Vyberte soubor pro uložení zálohy";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.bck";
            this.openFileDialog1.Filter = "Záloha aplikace|*.bck";
            this.openFileDialog1.Title = "Vyberte soubor zálohy aplikace";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cmbFiltrKlicSlovo,
            this.edFiltrKlicSlovo,
            this.toolStripSeparator2,
            this.tbbtnNovaZnalost,
            this.tbbtnDetailZnalosti,
            this.tbbtnSmazatZnalost,
            this.toolStripSeparator3,
            this.tbBtnTisk});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(804, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(76, 22);
            this.toolStripLabel1.Text = "Klíčové slovo";
            // 
            // cmbFiltrKlicSlovo
            // 
            this.cmbFiltrKlicSlovo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFiltrKlicSlovo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFiltrKlicSlovo.Items.AddRange(new object[] {
            "Obsahuje",
            "Začíná"});
            this.cmbFiltrKlicSlovo.Name = "cmbFiltrKlicSlovo";
            this.cmbFiltrKlicSlovo.Size = new System.Drawing.Size(100, 25);
            this.cmbFiltrKlicSlovo.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrKlicSlovo_SelectedIndexChanged);
            // 
            // edFiltrKlicSlovo
            // 
            this.edFiltrKlicSlovo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edFiltrKlicSlovo.Name = "edFiltrKlicSlovo";
            this.edFiltrKlicSlovo.Size = new System.Drawing.Size(150, 25);
            this.edFiltrKlicSlovo.TextChanged += new System.EventHandler(this.edFiltrKlicSlovo_TextChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // tbbtnNovaZnalost
            // 
            this.tbbtnNovaZnalost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbtnNovaZnalost.Image = global::SpravceZnalosti.Properties.Resources.Novy_16bit;
            this.tbbtnNovaZnalost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnNovaZnalost.Name = "tbbtnNovaZnalost";
            this.tbbtnNovaZnalost.Size = new System.Drawing.Size(23, 22);
            this.tbbtnNovaZnalost.Text = "Nová znalost";
            this.tbbtnNovaZnalost.ToolTipText = "Nová událost";
            this.tbbtnNovaZnalost.Visible = false;
            this.tbbtnNovaZnalost.Click += new System.EventHandler(this.tbbtnNovaZnalost_Click);
            // 
            // tbbtnDetailZnalosti
            // 
            this.tbbtnDetailZnalosti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbtnDetailZnalosti.Image = global::SpravceZnalosti.Properties.Resources.ZoomHS;
            this.tbbtnDetailZnalosti.ImageTransparentColor = System.Drawing.Color.White;
            this.tbbtnDetailZnalosti.Name = "tbbtnDetailZnalosti";
            this.tbbtnDetailZnalosti.Size = new System.Drawing.Size(23, 22);
            this.tbbtnDetailZnalosti.Text = "Upravit znalost";
            this.tbbtnDetailZnalosti.ToolTipText = "Upravit událost";
            this.tbbtnDetailZnalosti.Visible = false;
            this.tbbtnDetailZnalosti.Click += new System.EventHandler(this.tbbtnDetailZnalosti_Click);
            // 
            // tbbtnSmazatZnalost
            // 
            this.tbbtnSmazatZnalost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbtnSmazatZnalost.Image = global::SpravceZnalosti.Properties.Resources.DeleteTable;
            this.tbbtnSmazatZnalost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbtnSmazatZnalost.Name = "tbbtnSmazatZnalost";
            this.tbbtnSmazatZnalost.Size = new System.Drawing.Size(23, 22);
            this.tbbtnSmazatZnalost.Text = "toolStripButton3";
            this.tbbtnSmazatZnalost.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Visible = false;
            // 
            // tbBtnTisk
            // 
            this.tbBtnTisk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnTisk.Image = global::SpravceZnalosti.Properties.Resources.Tisk_16bit;
            this.tbBtnTisk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbBtnTisk.Name = "tbBtnTisk";
            this.tbBtnTisk.Size = new System.Drawing.Size(23, 22);
            this.tbBtnTisk.Text = "toolStripButton4";
            this.tbBtnTisk.ToolTipText = "Tisk události";
            this.tbBtnTisk.Visible = false;
            this.tbBtnTisk.Click += new System.EventHandler(this.tbBtnTisk_Click);
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(804, 578);
            this.Controls.Add(this.splitContainer3);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.mnuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuStrip;
            this.MinimumSize = new System.Drawing.Size(714, 568);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Správce znalostí";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mnuStrip.ResumeLayout(false);
            this.mnuStrip.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.pnlKlicoveSlovo.ResumeLayout(false);
            this.pnlKlicoveSlovo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVysledekHledaniU)).EndInit();
            this.pnlVysledek.ResumeLayout(false);
            this.pnlVysledek.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Container that owns the non-visual components created with it in InitializeComponent;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Index of the next entry of lines to draw; it survives between PrintPage calls.
        /// </summary>
        private int linesPrinted = 0;
        /// <summary>
        /// Text of the current printout split into lines, built in printDocument_BeginPrint and
        /// consumed by printDocument_PrintPage.
        /// </summary>
        private string[] lines;

        /// <summary>
        /// InitializeComponent has to run first, because the statements after it use controls it
        /// creates.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // Mono sizes a ToolStripTextBox from its text; the filter box keeps the designer's width.
            edFiltrKlicSlovo.TextBox.MinimumSize = new System.Drawing.Size(150, 0);
            // The sorter is attached to the available-keyword list only; column clicks toggle its
            // direction.
            lvwColumnSorter = new ListViewColumnSorter();
            lvKlicovaSlova.ListViewItemSorter = lvwColumnSorter;
        }

        /// <summary>
        /// Clears and refills the same m_SeznamUdalosti instance rather than replacing it, so a
        /// binding source that holds it keeps working after ResetBindings. A null lst makes the
        /// foreach throw NullReferenceException.
        /// </summary>
        private void FillSeznam(List<Udalost> lst)
        {
            m_SeznamUdalosti.Clear();
            foreach (Udalost u in lst)
            {
                m_SeznamUdalosti.Add(u);
            }
        }

        /// <summary>
        /// Opens the user administration; nothing on this form depends on the user list, so no
        /// refresh follows.
        /// </summary>
        private void mnuUzivatele_Click(object sender, EventArgs e)
        {
            fmUzivatele.ZobrazUzivatele();
        }

        private void mnuKlicovaSlova_Click(object sender, EventArgs e)
        {
            // After keyword administration the lattice is rebuilt, because navigation depends on
            // the current keyword set.
            fmKlicoveSlovo.ZobrazKlicoveSlovo();
            // m_KlicovaSlova is not cleared before this call, so the refill filters the list it
            // already refers to.
            FillBaseKlicovaSlova();
            SpravceAplikace.FCASpravce.ObnovSvaz();
        }

        private void mnuKonec_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            FillBaseKlicovaSlova();
            // Setting the index raises SelectedIndexChanged, which refills the keyword list a
            // second time right after the call above.
            cmbFiltrKlicSlovo.SelectedIndex = 0;
            // The user object is placed with string.Format, so the label shows whatever its
            // ToString returns.
            lblLoggedUser.Text = string.Format("Přihlášen: {0}", SpravceAplikace.AktualniUzivatel);
        }

        /// <summary>
        /// Rebuilds lvKlicovaSlova from m_KlicovaSlova using the filter text and mode. For example,
        /// the filter "ser" in "Začíná" mode keeps "Server" but not "Observer", while "Obsahuje"
        /// mode keeps both. An empty filter text matches every keyword in both modes, because
        /// StartsWith and Contains both return true for an empty string.
        /// </summary>
        private void FillBaseKlicovaSlova()
        {
            // The cached list is reloaded only when it is null; after navigation it holds the
            // narrowed keyword set, even an empty one, so filtering by text works within that set.
            if (m_KlicovaSlova == null)
                m_KlicovaSlova = SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov;
            // With an empty cached list the list view is not touched at all, so whatever it
            // already showed stays on screen.
            if (m_KlicovaSlova.Count > 0)
            {
                // BeginUpdate, with EndUpdate in finally, stops a repaint per item and still lets
                // the control redraw if adding a keyword throws.
                lvKlicovaSlova.BeginUpdate();
                try
                {
                    lvKlicovaSlova.Items.Clear();
                    ListViewItem lvi;
                    bool isFind;
                    bool contains;
                    foreach (KlicoveSlovo k in m_KlicovaSlova)
                    {
                        isFind = true;

                        // Index 0 of cmbFiltrKlicSlovo is "Obsahuje" (substring match), index 1 is
                        // "Začíná" (prefix match); before Shown sets the index it is -1 and the
                        // prefix branch is used.
                        contains = (cmbFiltrKlicSlovo.SelectedIndex == 0);
                        if (!contains)
                        {
                            if (k.Nazev.StartsWith(edFiltrKlicSlovo.Text, true, System.Threading.Thread.CurrentThread.CurrentCulture))
                                isFind = true;
                            else
                                isFind = false;
                        }
                        else
                        {
                            // Both sides are upper-cased with the current culture so the substring
                            // match ignores case, matching the case-insensitive StartsWith in the
                            // other branch.
                            if (k.Nazev.ToUpper().Contains(edFiltrKlicSlovo.Text.ToUpper()))
                                isFind = true;
                            else
                                isFind = false;
                        }

                        if (isFind)
                        {
                            // The KlicoveSlovo kept in Tag is what PridatKlicoveSlovo copies into
                            // lvVybrane and what navigation later reads.
                            lvi = lvKlicovaSlova.Items.Add(k.Nazev);
                            lvi.Tag = k;
                            lvi.ToolTipText = k.Popis;
                        }
                    }
                }
                finally
                {
                    lvKlicovaSlova.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Shows the keyword set left after navigation (m_KlicovaSlova as set by FCANavigace) and
        /// applies only the prefix filter. For example, a returned list of three keywords with mode
        /// "Obsahuje" shows all three, whatever the filter box holds.
        /// </summary>
        private void FillReturnedKlicovaSlova()
        {
            List<KlicoveSlovo> lstKS = m_KlicovaSlova;
            if (lstKS != null && lstKS.Count > 0)
            {
                lvKlicovaSlova.BeginUpdate();
                try
                {
                    lvKlicovaSlova.Items.Clear();
                    ListViewItem lvi;
                    bool isFind;
                    bool contains;
                    foreach (KlicoveSlovo k in lstKS)
                    {
                        isFind = true;

                        // Unlike FillBaseKlicovaSlova, the "contains" mode applies no text filter
                        // here, so every returned keyword is shown while index 0 is selected.
                        contains = (cmbFiltrKlicSlovo.SelectedIndex == 0);
                        if (!contains)
                        {
                            if (k.Nazev.StartsWith(edFiltrKlicSlovo.Text, true, System.Threading.Thread.CurrentThread.CurrentCulture))

                                isFind = true;
                            else
                                isFind = false;
                        }

                        if (isFind)
                        {
                            lvi = lvKlicovaSlova.Items.Add(k.Nazev);
                            lvi.Tag = k;
                            lvi.ToolTipText = k.Popis;
                        }
                    }
                }
                finally
                {
                    lvKlicovaSlova.EndUpdate();
                }
            }
            else
            {
                // An empty returned list means no further keyword narrows the result: with a
                // selection active the available list is cleared, without one the full list is
                // reloaded.
                if (lvVybrane.Items.Count > 0)
                    lvKlicovaSlova.Items.Clear();
                else
                    FillBaseKlicovaSlova();
            }
        }

        private void lvKlicovaSlova_DoubleClick(object sender, EventArgs e)
        {
            // Adds the selected keyword with a chosen truth value; this also runs navigation.
            PridatKlicoveSlovo();
            // Clearing the box raises TextChanged only if it held text. FillBaseKlicovaSlova then
            // redraws the just-narrowed m_KlicovaSlova unfiltered, or, when that set is empty,
            // leaves the list as FillReturnedKlicovaSlova left it.
            edFiltrKlicSlovo.Text = "";
        }

        /// <summary>
        /// Copies the selected available keyword into lvVybrane with the chosen Pravdivost, then
        /// reruns navigation with the enlarged selection.
        /// </summary>
        private void PridatKlicoveSlovo()
        {
            Pravdivost p = null;
            // The truth value is chosen before checking the selection, so the dialog appears even
            // when no keyword is selected and its result is then discarded.
            if (FormPravdivost.VyberPravdivosti(11, out p) == DialogResult.OK)
            {
                // No duplicate check is made: a keyword already in lvVybrane is added as a second
                // row, and FCANavigace then passes it twice.
                if (lvKlicovaSlova.SelectedItems.Count > 0)
                {
                    lvVybrane.BeginUpdate();
                    try
                    {
                        ListViewItem lvi;
                        ListViewItem.ListViewSubItem lvsi;
                        foreach (ListViewItem item in lvKlicovaSlova.SelectedItems)
                        {
                            lvi = lvVybrane.Items.Add(item.Text);
                            lvi.ToolTipText = item.ToolTipText;
                            lvi.Tag = item.Tag;
                            // The subitem carries both the displayed Hodnota and the Pravdivost
                            // object; later code reads only the Tag.
                            lvsi = new ListViewItem.ListViewSubItem();
                            lvsi.Text = p.Hodnota;
                            lvsi.Tag = p;
                            lvi.SubItems.Add(lvsi);
                        }
                    }
                    finally
                    {
                        lvVybrane.EndUpdate();
                    }
                    FCANavigace();
                }
            }
        }

        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            OdeberZeSeznamuVybranych();
        }

        private void lvVybrane_DoubleClick(object sender, EventArgs e)
        {
            OdeberZeSeznamuVybranych();
        }

        /// <summary>
        /// Confirmation is asked before anything else. A double-click on an empty part of lvVybrane
        /// still prompts, and answering Yes with no selection changes nothing.
        /// </summary>
        private void OdeberZeSeznamuVybranych()
        {
            if (DialogResult.Yes ==
                MessageBox.Show("Chcete vyjmout vybrané klíčové slovo ?", "Klíčová slova",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                if (lvVybrane.SelectedItems.Count > 0)
                {
                    lvVybrane.BeginUpdate();
                    try
                    {
                        // Only the first selected item is removed; MultiSelect is false on
                        // lvVybrane, so there is at most one.
                        lvVybrane.Items.Remove(lvVybrane.SelectedItems[0]);
                    }
                    finally
                    {
                        lvVybrane.EndUpdate();
                    }
                    // Navigation reruns with the smaller selection. When the last keyword is
                    // removed it takes the no-selection branch, and the full lists come back.
                    FCANavigace();
                }
            }
        }

        private void oProgramuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal about box owned by this form.
            new FormOAplikaci().ShowDialog(this);
        }

        private void miUdalosti_Click(object sender, EventArgs e)
        {
            // The event administration dialog can add, change or remove events, so the lists are
            // rebuilt afterwards.
            fmUdalostDetail.ZobrazUdalosti();
            ObnovitUdalosti();
        }

        /// <summary>
        /// After a record dialog, the bound list is rebuilt from the manager and the lattice is
        /// refreshed with ObnovSvaz so navigation reflects the changes; a navigation's result is a
        /// list of its own, so it is taken again from the rebuilt lattice.
        /// </summary>
        private void ObnovitUdalosti()
        {
            FillSeznam(SpravceAplikace.SprUdalosti.SeznamUdalosti);
            SpravceAplikace.FCASpravce.ObnovSvaz();
            // With no selection the DataSource is left as it was and only re-read. Depending on
            // the last path that set it, it is m_SeznamUdalosti (just refilled) or the manager's
            // own SeznamUdalosti.
            if (lvVybrane.Items.Count > 0) FCANavigace();
            else bindingSourceMain.ResetBindings(false);
        }

        private void chckObsahuje_CheckedChanged(object sender, EventArgs e)
        {
            FillBaseKlicovaSlova();
        }

        private void txtFiltr_TextChanged(object sender, EventArgs e)
        {
            FillBaseKlicovaSlova();
        }

        private void btnZmenitPH_Click(object sender, EventArgs e)
        {
            if (lvVybrane.SelectedItems.Count > 0)
            {
                Pravdivost p = null;
                // Cancel keeps the existing values and skips navigation.
                if (FormPravdivost.VyberPravdivosti(11, out p) == DialogResult.OK)
                {
                    lvVybrane.BeginUpdate();
                    try
                    {
                        foreach (ListViewItem item in lvVybrane.SelectedItems)
                        {
                            // The Pravdivost object stays in the subitem Tag and its Hodnota in
                            // the text; FCANavigace and VytvoritNovouUdalost read the Tag, so both
                            // must be updated together.
                            item.SubItems[1].Tag = p;
                            item.SubItems[1].Text = p.Hodnota;
                        }
                    }
                    finally
                    {
                        lvVybrane.EndUpdate();
                    }
                    FCANavigace();
                }
            }
        }

        /// <summary>
        /// Reverses the direction when the current sort column is clicked again; otherwise it sorts
        /// the clicked column ascending. lvKlicovaSlova has one column, so once column 0 is the
        /// sort column, every click alternates the order.
        /// </summary>
        private void lvKlicovaSlova_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == System.Windows.Forms.SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.lvKlicovaSlova.Sort();
        }

        /// <summary>
        /// Load runs before Shown, so the grid is bound and the admin items are set before the
        /// keyword list is first filled.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Columns are defined in the designer with DataPropertyName bindings, so
            // auto-generation is turned off to avoid duplicate columns.
            this.grdVysledekHledaniU.AutoGenerateColumns = false;

            // The list is created here rather than in the constructor, so FillSeznam and
            // ObnovitUdalosti must not run before Load.
            m_SeznamUdalosti = new Helpers.SortableBindingList<Udalost>();
            // The binding source gets its list even when there are no events: Mono's grid maps
            // the columns' DataPropertyName only when it is bound to a list.
            bindingSourceMain.DataSource = m_SeznamUdalosti;
            if (SpravceAplikace.SprUdalosti.SeznamUdalosti.Count > 0)
            {
                FillSeznam(SpravceAplikace.SprUdalosti.SeznamUdalosti);
                // ResetBindings(true) also tells the grid the item schema may have changed, so
                // column bindings are re-read for the first real data.
                bindingSourceMain.ResetBindings(true);
            }
            // The grid binds to the binding source rather than to a list, so later DataSource
            // swaps on bindingSourceMain reach it without rebinding the grid.
            grdVysledekHledaniU.DataSource = bindingSourceMain;
            // Administration items are enabled only for users with the Spravce flag; the rest of
            // the form is available to every logged-in user.
            mnuKlicovaSlova.Enabled = SpravceAplikace.AktualniUzivatel.Spravce;
            mnuUzivatele.Enabled = SpravceAplikace.AktualniUzivatel.Spravce;
            miUdalosti.Enabled = SpravceAplikace.AktualniUzivatel.Spravce;
            zalohaDatToolStripMenuItem.Enabled = SpravceAplikace.AktualniUzivatel.Spravce;
            obnovaDatToolStripMenuItem.Enabled = SpravceAplikace.AktualniUzivatel.Spravce;

            // The help file path is built from the startup folder; a missing file only shows up
            // when help is opened.
            helpProvider.HelpNamespace = Application.StartupPath + "/Help/SpravceZnalosti.chm";

        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ZobrazDetailUdalosti();
        }

        /// <summary>
        /// Opens the detail window for the grid's current event. Current is null when the shown
        /// list is empty, and the type test skips anything that is not an Udalost, so in either
        /// case nothing opens.
        /// </summary>
        private void ZobrazDetailUdalosti()
        {
            if (bindingSourceMain.Current != null)
            {
                if (bindingSourceMain.Current is Udalost)
                {
                    // The window's own close button returns Cancel even after a save, so the
                    // refresh follows every close.
                    FormDetailU.ZobrazDetailUdalosti(this, bindingSourceMain.Current as Udalost);
                    ObnovitUdalosti();
                }
            }
        }

        private void grdVysledekHledaniU_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens whatever row is current, wherever in the grid the double-click lands.
            ZobrazDetailUdalosti();
        }

        private void btnNovaUdalost_Click(object sender, EventArgs e)
        {
            VytvoritNovouUdalost();
        }

        /// <summary>
        /// Turns every row of lvVybrane into a KlicoveSlovoUdalosti (keyword plus truth value) and
        /// opens the new-event dialog pre-filled with them. With no rows the list is empty and the
        /// dialog still opens.
        /// </summary>
        private void VytvoritNovouUdalost()
        {
            List<KlicoveSlovoUdalosti> lst = new List<KlicoveSlovoUdalosti>();
            KlicoveSlovoUdalosti KSU;
            foreach (ListViewItem item in lvVybrane.Items)
            {
                KSU = new KlicoveSlovoUdalosti();
                // The direct cast relies on every lvVybrane Tag being a KlicoveSlovo, as
                // PridatKlicoveSlovo sets it.
                KSU.KSlovo = (KlicoveSlovo)item.Tag;
                // Each selected keyword carries the truth value the user gave it into the new
                // event; ObnovSvaz is called once per selected item inside this loop.
                KSU.HodnotaPravdivosti = item.SubItems[1].Tag as Pravdivost;
                lst.Add(KSU);
                SpravceAplikace.FCASpravce.ObnovSvaz();
            }

            if (DialogResult.OK == FormNovaUd.VytvoritNovouUdalosti(this, lst))
            {
                // Copies the manager's list, now holding the new event, into the bound list.
                FillSeznam(SpravceAplikace.SprUdalosti.SeznamUdalosti);
                // The grid goes back to the full event list, dropping any navigation result.
                bindingSourceMain.DataSource = m_SeznamUdalosti;
                bindingSourceMain.ResetBindings(false);
                // After creating an event the filter switches to prefix mode with empty text and
                // the selection is cleared, so the full keyword list is shown again.
                cmbFiltrKlicSlovo.SelectedIndex = 1;
                edFiltrKlicSlovo.Text = "";
                lvVybrane.Items.Clear();
                m_KlicovaSlova = null;
                FillBaseKlicovaSlova();
                SpravceAplikace.FCASpravce.ObnovSvaz();
            }
        }

        /// <summary>
        /// Runs keyword navigation for the current selection and updates both the grid and the
        /// available keyword list. For example, rows [A with p1, B with p2] give lstKlic [A, B] and
        /// lstPravdivost [p1, p2]; on success the grid shows lstUdalosti and lvKlicovaSlova shows
        /// the keywords returned for that pair.
        /// </summary>
        private void FCANavigace()
        {
            List<Udalost> lstUdalosti;
            List<Pravdivost> lstPravdivost;
            List<KlicoveSlovo> lstKlic;
            string sChybovaHlaska;
            if (lvVybrane.Items.Count > 0)
            {
                lstPravdivost = new List<Pravdivost>();
                lstKlic = new List<KlicoveSlovo>();
                // Keywords and truth values are collected into two parallel lists, so index i of
                // one belongs to index i of the other; each selected row must keep its Pravdivost
                // in SubItems[1].Tag.
                foreach (ListViewItem lvItem in lvVybrane.Items)
                {
                    lstKlic.Add((KlicoveSlovo)lvItem.Tag);
                    lstPravdivost.Add((Pravdivost)lvItem.SubItems[1].Tag);
                }

                // m_KlicovaSlova is passed as out and replaced with the keywords still reachable
                // from the current selection, which FillReturnedKlicovaSlova then shows; when
                // navigation returns false the grid keeps its previous data.
                if (SpravceAplikace.FCASpravce.NavigujPodleKS(lstKlic, lstPravdivost, 
                        out lstUdalosti, out sChybovaHlaska, out m_KlicovaSlova)
                    )
                {
                    bindingSourceMain.MoveFirst();
                    bindingSourceMain.DataSource = lstUdalosti;
                    bindingSourceMain.ResetBindings(false);
                }
            }
            else
            {
                // Clearing the cached keyword list forces FillBaseKlicovaSlova to reload the full
                // list from SprKlicovychSlov, so the filter view returns to all keywords once
                // nothing is selected.
                m_KlicovaSlova = null;
                // In this branch the grid is bound to the manager's list itself, not to
                // m_SeznamUdalosti.
                bindingSourceMain.DataSource = SpravceAplikace.SprUdalosti.SeznamUdalosti;
                bindingSourceMain.ResetBindings(false);
            }

            // Runs in both branches. After navigation it shows the returned set, which the out
            // argument assigns even when NavigujPodleKS returns false. After the else branch
            // m_KlicovaSlova is null, so the method falls to its empty case and, with no
            // selection, reloads the full list.
            FillReturnedKlicovaSlova();
        }

        private void zalohaDatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CallBackup();
        }

        /// <summary>
        /// Copies SpravceZnalosti.sdf from the executable's folder to a file the user picks; the
        /// suggested name carries the current date. Any exception from the copy is shown in a
        /// message box, and nothing else changes.
        /// </summary>
        private void CallBackup()
        {
            // ToShortDateString follows the current culture and may produce separators such as '/'
            // that are invalid in file names; the user can still edit the name in the dialog.
            string sFileName = string.Format("zaloha_{0}.bck", System.DateTime.Now.ToShortDateString());
            // The dialog opens in the executable's folder, where the database file lives.
            saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            saveFileDialog1.FileName = sFileName;
            string sOrigFileName;
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    sOrigFileName = System.IO.Path.Combine(
                            System.IO.Path.GetDirectoryName(Application.ExecutablePath), 
                            "SpravceZnalosti.sdf"
                        );
                    // The backup copies the database file beside the executable and overwrites an
                    // existing file of the same name.
                    System.IO.File.Copy(sOrigFileName, saveFileDialog1.FileName, true);
                    MessageBox.Show("Záloha provedena");
                }
                catch (Exception er)
                {
                    MessageBox.Show(this, string.Format("Chyba zálohování:\n{0}", er.Message), "Zálohování",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void obnovaDatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CallObnova();
        }

        /// <summary>
        /// Replaces the live database with a chosen backup file, then rebuilds the whole form state
        /// from it.
        /// </summary>
        private void CallObnova()
        {
            openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    string sDestFileName;
                    sDestFileName = System.IO.Path.Combine(
                        System.IO.Path.GetDirectoryName(Application.ExecutablePath),
                        "SpravceZnalosti.sdf");
                    // The restore closes the store, overwrites the live database with the chosen
                    // file, then InitAplikace reloads application state from it and the FCA engine
                    // is set up again, as at the start, before the lists are refreshed.
                    SpravceZnalosti.Uloziste.SpravceUloziste.Zavrit();
                    // If the copy throws, the store is already closed and the catch only reports
                    // the message; InitAplikace and InitFCACOM are not reached.
                    System.IO.File.Copy(openFileDialog1.FileName, sDestFileName, true);
                    SpravceAplikace.InitAplikace();
                    SpravceAplikace.FCASpravce.InitFCACOM();
                    
                    // The keyword and event views are refreshed from the restored data, and the
                    // selection of keywords from before is dropped.
                    lvVybrane.Items.Clear();
                    // The cache is cleared so that FillBaseKlicovaSlova reads the restored keyword
                    // list.
                    m_KlicovaSlova = null;
                    FillBaseKlicovaSlova();
                    // The grid is bound to the restored event list directly; m_SeznamUdalosti is
                    // not refilled here.
                    bindingSourceMain.DataSource = SpravceAplikace.SprUdalosti.SeznamUdalosti;
                    bindingSourceMain.ResetBindings(false);

                    MessageBox.Show("Obnova provedena");
                }
                catch (Exception er)
                {
                    MessageBox.Show(this, string.Format("Chyba při obnově dat:\n{0}", er.Message), "Obnova dat",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        private void miNovaUdalost_Click(object sender, EventArgs e)
        {
            VytvoritNovouUdalost();
        }

        private void miDetailUdalosti_Click(object sender, EventArgs e)
        {
            ZobrazDetailUdalosti();
        }

        private void miSmazatUdalost_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For example, {"Datum"} sets Sort to "Datum ASC". A null or empty array returns false and
        /// leaves Sort unchanged.
        /// </summary>
        public bool MultiSort(string[] columnNamesToSort, SortOrder[] sortOrder)
        {

            if (columnNamesToSort != null && columnNamesToSort.Length > 0)
            {
                // Only the first column name is used and the sort is always ascending, whatever
                // sortOrder holds.
                bindingSourceMain.Sort = columnNamesToSort[0] + " ASC";
                return true;
            }
            else
                return false;
        }
        private void grdVysledekHledaniU_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A ColumnIndex of -1 denotes the row header column, which has no data property.
            if (e.ColumnIndex >= 0)
            {
                string[] s = { this.grdVysledekHledaniU.Columns[e.ColumnIndex].DataPropertyName };
                MultiSort(s, new SortOrder[] { SortOrder.Ascending });
                // ResetBindings(false) makes the grid re-read its rows in the new order.
                bindingSourceMain.ResetBindings(false);
            }
        }

        private void grdVysledekHledaniU_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {

        }

        /// <summary>
        /// Reached from the menu or by F1, its ShortcutKeys. The help file path set in
        /// MainForm_Load is passed as it is.
        /// </summary>
        private void nápovědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Display the help information
            Help.ShowHelp(this, helpProvider.HelpNamespace);
        }

        private void edFiltrKlicSlovo_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke refilters the keyword list at once.
            FillBaseKlicovaSlova();
        }

        private void cmbFiltrKlicSlovo_TextChanged(object sender, EventArgs e)
        {
            FillBaseKlicovaSlova();
        }

        private void tbbtnNovaZnalost_Click(object sender, EventArgs e)
        {
            VytvoritNovouUdalost();
        }

        private void tbbtnDetailZnalosti_Click(object sender, EventArgs e)
        {
            ZobrazDetailUdalosti();
        }

        private void mnuZmenaHesla_Click(object sender, EventArgs e)
        {
            NastavitHeslo();
        }

        /// <summary>
        /// The dialog returns the new password through an out parameter. Only on OK is it stored
        /// through SprUzivatelu.ZmenitHeslo, for the logged-in user.
        /// </summary>
        private void NastavitHeslo()
        {
            Uzivatel u = SpravceAplikace.AktualniUzivatel;
            string sNoveHeslo;
            DialogResult dr = fmZmenaHesla.ZmenitHeslo(this, u, out sNoveHeslo);
            if (dr == DialogResult.OK)
            {
                SpravceAplikace.SprUzivatelu.ZmenitHeslo(u, sNoveHeslo);
                MessageBox.Show(string.Format("Heslo bylo změněno u uživatele: {0}", u.PrihlJmeno));
            }
        }

        private void lvVybrane_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both buttons act on the selected item, so they need one.
            btnOdstranit.Enabled = (lvVybrane.SelectedItems.Count > 0);
            btnZmenitPH.Enabled = (lvVybrane.SelectedItems.Count > 0);
        }

        private void tbBtnTisk_Click(object sender, EventArgs e)
        {
            TiskZnalosti();
        }

        /// <summary>
        /// Shows the print preview of printDocument, which raises BeginPrint and then PrintPage.
        /// Printing from the preview window raises them again. The dialog result is not used.
        /// </summary>
        private void TiskZnalosti()
        {
            if (printPreviewDialog.ShowDialog(this) == DialogResult.OK)
            {
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Prints the grid's current event through the same preview.
            TiskZnalosti();
        }

        /// <summary>
        /// Builds the printout of the current event as alternating label and value lines.
        /// </summary>
        private void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // A direct cast: if the current item is not an Udalost this throws before the null
            // checks below run; with no current item u is simply null and nothing is printed.
            Udalost u = (Udalost)bindingSourceMain.Current;
            StringBuilder sb = new StringBuilder();
            
            // Both branches build identical text, so the chosen print range has no effect on the
            // output.
            if (printDialog.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.Selection)
            {
                if (bindingSourceMain.Current != null)
                {
                    if (u != null)
                    {
                        sb.AppendLine("Událost:");
                        sb.AppendLine(u.ZkracenyPopis);
                        sb.AppendLine("Zapsal:");
                        sb.AppendLine(u.Zaznamenal.Prijmeni);
                        sb.AppendLine("Datum:");
                        // "d" is the short date pattern of the current culture.
                        sb.AppendLine(u.Datum.ToString("d"));
                        sb.AppendLine("Stav:");
                        // Enum.GetName returns null for a value with no named member. AppendLine
                        // then adds only a line break, leaving an empty value line.
                        sb.AppendLine(Enum.GetName(typeof(UdalostStav), u.Stav));
                        sb.AppendLine("Popis:");
                        sb.AppendLine(u.PopisUdalosti);
                        sb.AppendLine("Řešení:");
                        sb.AppendLine(u.Reseni);
                        sb.AppendLine("Poznámka:");
                        sb.AppendLine(u.Komentar);
                    }
                }
            }
            else
            {
                if (bindingSourceMain.Current != null)
                {
                    if (u != null)
                    {
                        sb.AppendLine("Událost:");
                        sb.AppendLine(u.ZkracenyPopis);
                        sb.AppendLine("Zapsal:");
                        sb.AppendLine(u.Zaznamenal.Prijmeni);
                        sb.AppendLine("Datum:");
                        sb.AppendLine(u.Datum.ToString("d"));
                        sb.AppendLine("Stav:");
                        sb.AppendLine(Enum.GetName(typeof(UdalostStav), u.Stav));
                        sb.AppendLine("Popis:");
                        sb.AppendLine(u.PopisUdalosti);
                        sb.AppendLine("Řešení:");
                        sb.AppendLine(u.Reseni);
                        sb.AppendLine("Poznámka:");
                        sb.AppendLine(u.Komentar);
                    }
                }
            }
            // Where AppendLine ends a line with "\r\n" (Windows), splitting on '\n' alone leaves
            // the '\r' at the end of each line; DrawString renders it without visible effect, and
            // the final element is an empty string after the last newline.
            lines = sb.ToString().Split('\n');
            // Reset here so that each print job starts at the first line.
            linesPrinted = 0;
        }

        /// <summary>
        /// Draws lines from linesPrinted onward, moving 22 units down after a heading line and 15
        /// after a text line, and asks for another page once y reaches the bottom margin. For
        /// example, one event gives 15 elements (7 labels, 7 values and a trailing empty string).
        /// If no value contains a colon or a line break, the page needs 7×22 + 8×15 = 274 units
        /// below the top margin. A multi-line value becomes several lines, each drawn on its own.
        /// </summary>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int x = e.MarginBounds.Left;
            int y = e.MarginBounds.Top;
            using SolidBrush brush = new SolidBrush(Color.Black);
            int index;
            using Font fontTitle = new Font("Times New Roman", 12, FontStyle.Bold);
            using Font fontText = new Font("Times New Roman", 10, FontStyle.Regular);

            // Pagination state lives in linesPrinted, a field, so each PrintPage call resumes
            // where the previous page stopped; BeginPrint resets it to zero for each preview and
            // each print, otherwise the print after a preview would start past the end.
            while (linesPrinted < lines.Length)
            {
                // Post-increment: index is the line drawn now, and linesPrinted already points to
                // the next one, so a page break resumes after it.
                index = linesPrinted++;
                // Any line containing a colon is drawn as a heading, including body text that
                // happens to contain one, so the label lines built in BeginPrint and user text are
                // told apart only by this test.
                if (lines[index].Contains(":"))
                {
                    e.Graphics.DrawString(
                        lines[index], 
                        fontTitle, 
                        brush, x, y);
                    y += 22;
                }
                else
                {
                    e.Graphics.DrawString(
                        lines[index], 
                        fontText, 
                        brush, x, y);
                    y += 15;
                }
                // The check runs after drawing, so the last line on a page may extend below the
                // bottom margin; with a 22 or 15 pixel step the overshoot is at most one line.
                if (y >= e.MarginBounds.Bottom)
                {
                    // Returning with HasMorePages true makes PrintDocument call this handler again
                    // for the next page.
                    e.HasMorePages = true;
                    return;
                }
            }
            // Reached once every line is drawn; this ends the job.
            e.HasMorePages = false;
        }

        private void tiskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TiskZnalosti();
        }

        private void cmbFiltrKlicSlovo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also raised when Shown and VytvoritNovouUdalost set SelectedIndex in code, not only
            // on user selection.
            FillBaseKlicovaSlova();
        }
    }
}
