/*
 * Collects a new event in a modal dialog. VytvoritNovouUdalosti fills the form with the caller's
 * keyword list, the two status choices, the current user and the current time, then shows it. Load
 * switches the state to Edit and Shown unlocks the controls and binds the keyword grid. Saving
 * hands the fields and both lists to SprUdalosti.PridatUdalost. On success it locks the controls
 * and sets Browse, so closing does not ask for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.SpravciBazeObjektu;

namespace SpravceZnalosti
{
	public partial class FormNovaUd : Form
	{
		enum StavFromulareEnum			// určuje stav controls ve formuláři
		{
			Browse = 0,				// readonly
			Edit = 1,				// editace
			New = 2,				// nový záznam
			Delete = 3				// smazat
		}

		/// <summary>
		/// Starts as Browse and Load sets it to Edit. FormClosing asks for confirmation whenever it
		/// is not Browse, and only a successful save sets it back.
		/// </summary>
		private StavFromulareEnum m_Stav = StavFromulareEnum.Browse;
		/// <summary>
		/// VytvoritNovouUdalosti replaces this with the caller's list, so the form and the caller
		/// share one list object, which the grid shows through bindingSourceK.
		/// </summary>
		private List<KlicoveSlovoUdalosti> m_NovaUdalostKSlova = new List<KlicoveSlovoUdalosti>();
		/// <summary>
		/// Attachments for the new event; picSoubory is visible only while this list is not empty.
		/// </summary>
		private List<PrilohaUdalosti> m_NovaPrilohyUdalosti = new List<PrilohaUdalosti>();
		private List<CmbState> m_Stavy;


		public FormNovaUd()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Returns OK after a successful save and Cancel otherwise, since btnZavrit is the
		/// CancelButton.
		/// </summary>
		public static DialogResult VytvoritNovouUdalosti(Form owner, List<KlicoveSlovoUdalosti> kSlova)
		{
			using(FormNovaUd form = new FormNovaUd())
			{
				form.m_NovaUdalostKSlova = kSlova;
				form.m_Stavy = new List<CmbState>();
				form.m_Stavy.Add(new CmbState() {Stav = "Zadáno", StavEnum = UdalostStav.Zadáno});
				form.m_Stavy.Add(new CmbState() {Stav = "Vyřešeno", StavEnum = UdalostStav.Vyřešeno});
				form.txtKdoZadal.Text = SpravceAplikace.AktualniUzivatel.ToString();
				form.dtDatum.Value = DateTime.Now;
				form.cmbStav.DataSource = form.m_Stavy;
				// ValueMember must be set before SelectedValue, which finds the item whose
				// StavEnum equals Zadáno.
				form.cmbStav.DisplayMember = "Stav";
				form.cmbStav.ValueMember = "StavEnum";
				form.cmbStav.SelectedValue = UdalostStav.Zadáno;
				form.bindingSourceK.DataSource = form.m_NovaUdalostKSlova;
				return form.ShowDialog();
			}
		}

		/// <summary>
		/// před prvním zobrazením nastav mód editace
		/// </summary>
		private void FormNovaUd_Load(object sender, EventArgs e)
		{
			m_Stav = StavFromulareEnum.Edit;
			picSoubory.Visible = m_NovaPrilohyUdalosti.Count > 0;
		}



		private void FormNovaUd_Shown(object sender, EventArgs e)
		{
			btnUlozit.Enabled = true;
			SetControlsRO(false);
			grKSlova.DataSource = bindingSourceK;
		}

		#region Stav formuláře

		private void SetControlsRO(bool setro)
		{
			paKlicovaSlova.Enabled = !setro;
			pnlEditace.Enabled = !setro;
			txtPopis.ReadOnly = setro;
			txtReseni.ReadOnly = setro;
			txtKomentar.ReadOnly = setro;
		}

		#endregion

		private void FormNovaUd_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Also runs when a failed save calls Close; answering No keeps the form open.
			if(m_Stav != StavFromulareEnum.Browse)
			{
				DialogResult dialogResult = MessageBox.Show(this, "Není uložen aktuální rozpracovaný stav.\n Chcete přesto opustit formulář bez uložení změny", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if(dialogResult == DialogResult.No)
					e.Cancel = true;
			}
		}


		private void btnUlozit_Click(object sender, EventArgs e)
		{
			bool jeChyba = false;
			try
			{
				if(m_Stav == StavFromulareEnum.Edit)
				{
					SpravceAplikace.SprUdalosti.PridatUdalost(
						dtDatum.Value, SpravceAplikace.AktualniUzivatel, txtKomentar.Text, txtPopis.Text, txtZkracenyNazev.Text,
						txtReseni.Text, (UdalostStav) cmbStav.SelectedValue,
						m_NovaUdalostKSlova, m_NovaPrilohyUdalosti
						);
				}
			} catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				jeChyba = true;
			}
			finally
			{
				if(!jeChyba)
				{
					try
					{
						// přepni na readonly
						SetControlsRO(true);
					}
					finally
					{
						// In finally so the state becomes Browse even if locking the controls
						// throws, and the Close below then closes without asking.
						m_Stav = StavFromulareEnum.Browse;
					}
				}
			}
			// Reached even when saving failed and jeChyba is set: the dialog then returns Cancel
			// and closes. Because m_Stav is then still Edit, FormClosing asks before leaving.
			DialogResult = jeChyba ? DialogResult.Cancel : DialogResult.OK;
			Close();
		}

		private void btnKlicovaSlova_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = FormPriradKSlova.PriradKlicovaSlova(this, null, m_NovaUdalostKSlova);
			if(dialogResult == DialogResult.OK)
			{
				// Refreshes the grid so it shows whatever changes the dialog made to the shared
				// list.
				bindingSourceK.ResetBindings(false);
			}
		}

		private void btnShowPrilohy_Click(object sender, EventArgs e)
		{
			// Attachments can be edited only in Edit state; the icon is updated after the dialog
			// returns.
			FormUdalostPrilohy.ShowPrilohyUdalosti(this, m_Stav == StavFromulareEnum.Edit, m_NovaPrilohyUdalosti);
			picSoubory.Visible = m_NovaPrilohyUdalosti.Count > 0;
		}
	}
}
