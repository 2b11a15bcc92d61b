/*
 * Dialog for browsing, adding, editing, deleting and merging the keywords held by
 * SpravceAplikace.SprKlicovychSlov. ZobrazKlicoveSlovo fills m_ListKS with the manager's keywords
 * and binds it through bindingSource to the grid and to the name, description and standard
 * editors, then shows the form modally. m_Stav drives the buttons: New and Edit unbind the editors
 * and lock the grid and filter until UlozitKlicoveSlovo succeeds, which rebinds, refills the list
 * and returns to Browse. Every filter change rebuilds m_ListKS from the manager's list, and
 * closing outside Browse asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SpravceZnalosti.SpravciBazeObjektu;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.Helpers;

namespace SpravceZnalosti
{
  public partial class fmKlicoveSlovo : Form
  {
    /// <summary>
    /// Delete is held only while OdstranitKlicoveSlovo runs; Edit and New last until a successful
    /// save.
    /// </summary>
    private enum StavFromulareEnum
    {
      Browse,
      Edit,
      New,
      Delete
    }
    private StavFromulareEnum m_Stav = StavFromulareEnum.Browse;
    /// <summary>
    /// The one list bindingSource is bound to; FillList refills it in place, so the grid and editor
    /// bindings keep pointing at the same object.
    /// </summary>
    private SortableBindingList<KlicoveSlovo> m_ListKS;

    public fmKlicoveSlovo()
    {
      InitializeComponent();
      chkStarts.Checked = false;
      m_ListKS = new SortableBindingList<KlicoveSlovo>();
    }
      

    /// <summary>
    /// AutoGenerateColumns is turned off before binding so the grid shows only the designer columns
    /// mapped by DataPropertyName.
    /// </summary>
    public static void ZobrazKlicoveSlovo()
    {
      using (fmKlicoveSlovo f = new fmKlicoveSlovo())
      {
        // datagridview
        f.grdKlicoveSlovo.AutoGenerateColumns = false;
        // naplneni seznamu
        f.FillList(SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov);
        // dat binding
        f.bindingSource.DataSource = f.m_ListKS;
        f.txtNazev.DataBindings.Add(new Binding("Text", f.bindingSource, "Nazev"));
        f.txtPopis.DataBindings.Add(new Binding("Text", f.bindingSource, "Popis"));
        f.chckStandardni.DataBindings.Add(new Binding("Checked", f.bindingSource, "Standardni"));
        // data grid
        f.grdKlicoveSlovo.DataSource = f.bindingSource;
        // zobrazeni formulare
        f.btnUlozit.Enabled = false;
        // ShowDialog blocks until the form closes, and the using block then disposes it.
        f.ShowDialog();
      }
    }

    /// <summary>
    /// Clears and re-adds the given keywords; the items are the manager's own objects, so edits
    /// through the bindings reach them. An empty list leaves the grid empty.
    /// </summary>
    private void FillList(List<KlicoveSlovo> list)
    {
      m_ListKS.Clear();
      foreach (KlicoveSlovo ks in list)
      {
        m_ListKS.Add(ks);
      }
    }

    #region TLACITKA

	  private void btnNovy_Click(object sender, EventArgs e)
    {
      NoveKlicoveSlovo();
    }

	  private void btnOdstranit_Click(object sender, EventArgs e)
    {
      OdstranitKlicoveSlovo();
    }

	  /// <summary>
	  /// Passing true makes the name and description read-only and disables the standard checkbox;
	  /// false opens all three.
	  /// </summary>
	  private void SetControlsRO( bool ro )
    {
      txtNazev.ReadOnly = ro;
      chckStandardni.Enabled = !ro;
      txtPopis.ReadOnly = ro;
    }

	  private void btnUlozit_Click( object sender, EventArgs e )
	  {
      UlozitKlicoveSlovo();
	  }

	  private void bindingSource_CurrentChanged(object sender, EventArgs e)
    {
      // Delete needs a shown row and stays off while a keyword is edited or added.
      btnOdstranit.Enabled = (m_Stav == StavFromulareEnum.Browse && bindingSource.Count > 0);
    }

	#endregion

	#region UDALOSTI

	  /// <summary>
	  /// okno se nacitani
	  /// </summary>
	  /// <param name="sender"></param>
	  /// <param name="e"></param>
	  private void fmKlicoveSlovo_Load(object sender, EventArgs e)
	  {
      // Browse is reset here so FormClosing does not prompt for a form that has not been edited.
      m_Stav = StavFromulareEnum.Browse;
    }

    private void fmKlicoveSlovo_Shown(object sender, EventArgs e)
    {
      Text = "Správa klíčových slov";
      btnNovy.Enabled = true;
      btnUlozit.Enabled = false;
      // Edit and Delete need a selected row, so both stay disabled when the list is empty.
      btnOdstranit.Enabled = btnEdit.Enabled = (bindingSource.Count > 0);
      SetControlsRO(true);
    }

	#endregion

	#region POMOCNE FUNKCE

	/// <summary>
	/// Only leaves Browse, so a second Edit click while already editing or adding does nothing.
	/// </summary>
	private void SetEditState()
	{
		if (m_Stav == StavFromulareEnum.Browse)
		{
			m_Stav = StavFromulareEnum.Edit;
			SetControlsRO(false);
			ControlsEditState();
		}
	}

    private void ControlsEditState()
    {
      btnNovy.Enabled = false;
      btnOdstranit.Enabled = false;
      btnUlozit.Enabled = true;
      btnEdit.Enabled = false;
      // The editors are unbound while editing, so typing does not write into the selected list
      // item. A successful save rebinds them. A failed save leaves them unbound and the form
      // stays in the edit state.
      Helper.ZrusitVazby(txtNazev, txtPopis, chckStandardni);
      // The grid and the filter are disabled so the selection cannot move while editing. The
      // Edit save sends bindingSource.Current as the keyword to change.
      grdKlicoveSlovo.Enabled = false;
      txtFilter.Enabled = chkStarts.Enabled = false;
    }

    /// <summary>
    /// The editors are cleared only after ControlsEditState unbinds them, so clearing does not
    /// overwrite the selected keyword. The standard box defaults to whether the current user is
    /// Spravce.
    /// </summary>
    private void NoveKlicoveSlovo()
    {
      m_Stav = StavFromulareEnum.New;
      Text = "Správa klíčových slov - Nové slovo";
      SetControlsRO(false);
      ControlsEditState();

      txtNazev.Clear();
      txtPopis.Clear();
		  chckStandardni.Checked = SpravceAplikace.AktualniUzivatel.Spravce;
    }

    private void OdstranitKlicoveSlovo()
    {
      if( MessageBox.Show( "Chcete odstranit klíčové slovo ?", "Seznam klíčových slov", 
        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes )
      {
        // The finally block always returns to Browse, even if removal from the manager throws;
        // the row leaves m_ListKS only after the manager has deleted it.
        m_Stav = StavFromulareEnum.Delete;
        try 
        {
          // With no selected keyword nothing is deleted, but the finally block still returns to
          // Browse.
          if(bindingSource.Current is KlicoveSlovo)
          {
            KlicoveSlovo ks = bindingSource.Current as KlicoveSlovo;
            SpravceAplikace.SprKlicovychSlov.SmazatKlicoveSlovo(ks);
            m_ListKS.Remove(ks);
            bindingSource.ResetBindings(false);
            btnOdstranit.Enabled = (bindingSource.Count > 0);
				    btnEdit.Enabled = (bindingSource.Count > 0);
          }
        }
        finally 
        { 
          m_Stav = StavFromulareEnum.Browse;
        }
      }
    }

    /// <summary>
    /// Users who are not Spravce cannot save a standard keyword: the checkbox is forced off first.
    /// On an exception the message is shown and err stays true, so the form stays in Edit or New
    /// with unbound editors and the user can correct and save again.
    /// </summary>
    private void UlozitKlicoveSlovo()
    {
      bool err = false;
      try
      {
		    if (!SpravceAplikace.AktualniUzivatel.Spravce)
			    chckStandardni.Checked = false;
        if (m_Stav == StavFromulareEnum.Edit)
			    SpravceAplikace.SprKlicovychSlov.
            OpravitKlicoveSlovo(txtNazev.Text, txtPopis.Text, chckStandardni.Checked, 
            SpravceAplikace.AktualniUzivatel, bindingSource.Current as KlicoveSlovo);
        else if (m_Stav == StavFromulareEnum.New)
			    SpravceAplikace.SprKlicovychSlov.
            PridatKlicoveSlovo(txtNazev.Text, txtPopis.Text, chckStandardni.Checked, 
            SpravceAplikace.AktualniUzivatel);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
        err = true;
      }
      finally
      {
        if (!err)
        {
          // vratani stavu
          try
          {
            // Rebinding must follow the manager call, because the editors' text is read from them
            // for that call.
            txtNazev.DataBindings.Add(new Binding("Text", bindingSource, "Nazev"));
            txtPopis.DataBindings.Add(new Binding("Text", bindingSource, "Popis"));
            chckStandardni.DataBindings.Add(new Binding("Checked", bindingSource, "Standardni"));
            // znovu naplneni dat
            ChangeFilter();
            bindingSource.ResetBindings(false);
            bindingSource.MoveLast();
          }
          finally
          {
            // nastaveni ovladacich prvku
            m_Stav = StavFromulareEnum.Browse;
            btnNovy.Enabled = true;
            btnOdstranit.Enabled = (bindingSource.Count > 0);
            btnUlozit.Enabled = false;
				    btnEdit.Enabled = (bindingSource.Count > 0);
            grdKlicoveSlovo.Enabled = true;
            txtFilter.Enabled = chkStarts.Enabled = true;
            SetControlsRO(true);
            Text = "Správa klíčových slov";
          }
        }
      }
    }
    #endregion

	/// <summary>
	/// Delete never lasts past its method, so in practice this prompt fires in Edit or New;
	/// answering No keeps the form open.
	/// </summary>
	private void fmKlicoveSlovo_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (m_Stav != StavFromulareEnum.Browse)
		{
			var result = MessageBox.Show(this,
			  "Není uložen aktuální rozpracovaný stav.\n Chcete přesto opustit formulář bez uložení změny", Text,
			  MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			if (result == DialogResult.No)
				e.Cancel = true;
		}
	}


	private void btnEdit_Click(object sender, EventArgs e)
	{
		SetEditState();
		Text = "Správa klíčových slov - Úprava slova";
	}

	private void txtFilter_TextChanged(object sender, EventArgs e)
	{
		ChangeFilter();
		bindingSource.ResetBindings(true);
	}

	/// <summary>
	/// Callers reset bindingSource after this. With an empty filter all keywords are shown; with
	/// Začíná checked the match is a case-insensitive StartsWith in the current culture, otherwise
	/// an upper-cased Contains. Example: filter "da" keeps "Údaje" in Contains mode but drops it in
	/// StartsWith mode.
	/// </summary>
	private void ChangeFilter()
	{
		if (txtFilter.Text == "")
			FillList(SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov);
		else
		{
			if (chkStarts.Checked)
			{
				var res = SpravceAplikace.SprKlicovychSlov.SeznamKlicovychSlov
				  .Where(k => k.Nazev.StartsWith(txtFilter.Text, true, System.Threading.Thread.CurrentThread.CurrentCulture));
				FillList(res.ToList());
			}
			else
			{
				var res = SpravceAplikace
					.SprKlicovychSlov.SeznamKlicovychSlov.Where( k => 
						k.Nazev.ToUpper().Contains(txtFilter.Text.ToUpper()) );
				FillList(res.ToList() );
			}
		}
	}

	private void btnSloucit_Click(object sender, EventArgs e)
	{
		// Merging is handed to fmKlicoveSlovoSloucit.SloucitSlova, which receives this form.
		fmKlicoveSlovoSloucit.SloucitSlova(this);
	}

	private void chkStarts_CheckedChanged(object sender, EventArgs e)
	{
		// Switching between prefix and substring matching re-applies the current filter text.
		ChangeFilter();
		bindingSource.ResetBindings(true);
	}
    
  }
}
