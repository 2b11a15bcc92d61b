/*
 * Builds the list of truth values spread evenly from 0 to 1 and keeps it in step with the stored
 * table. InitPravdivostniHodnoty must run before SeznamPravdivosti is read, because the list
 * starts empty until that call fills it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpravceZnalosti.BaseObjects;
using SpravceZnalosti.Uloziste;

namespace SpravceZnalosti.SpravciBazeObjektu
{
  public class SpravcePHodnot
  {
    public List<Pravdivost> SeznamPravdivosti { get { return m_SeznamPravdivosti; } }
    private List<Pravdivost> m_SeznamPravdivosti=null;

    public SpravcePHodnot()
    { 
      m_SeznamPravdivosti = new List<Pravdivost>();
    }

    /// <summary>
    /// Inicializace a vytvoření pravdivostních hodnot
    /// </summary>
    /// <param name="pocetHodnot">Počet hodnot         (Musí být minimáně 2)</param>                                            
    public void InitPravdivostniHodnoty(int pocetHodnot){
      double pravda = 0.0;
      // Only the count of stored rows is compared. When it matches, those rows are loaded as they
      // are, without checking their values.
      if (SpravceUloziste.Instance.UlozisteDAO.PravdivostniHodnoty.Count() == pocetHodnot)
      {
        ReadPravdivostniHodnotyZDB();
      }
      else
      {
        // Values of another count are replaced, so the table holds only the values made here.
        foreach (PravdivostniHodnoty stara in SpravceUloziste.Instance.UlozisteDAO.PravdivostniHodnoty.ToList())
          SpravceUloziste.Instance.UlozisteDAO.DeleteObject(stara);
        // For pocetHodnot = 5 the step is 0.25, giving 0, 0.25, 0.5, 0.75 and 1.0.
        double krokHodnot = 1.0 / (pocetHodnot - 1);
        Pravdivost pr = new Pravdivost { ID = -1, PravdivostniHodnota = 0.0 };
        PravdivostniHodnoty ph = PravdivostniHodnoty.New();
        ph.Hodnota = (float)pr.PravdivostniHodnota;
        pr.ID = ph.OID;
        SpravceUloziste.Instance.UlozisteDAO.AddToPravdivostniHodnoty(ph);
        m_SeznamPravdivosti.Add(pr);
        for (int i = 0; i < pocetHodnot - 1; i++)
        {
          // The running sum pravda keeps the unrounded steps, and only the stored value is
          // rounded. For pocetHodnot = 4 the values are 0, 0.33, 0.67 and 1.0.
          pr = new Pravdivost { ID = -1, PravdivostniHodnota = Math.Round(pravda += krokHodnot, 2) };
          ph = PravdivostniHodnoty.New();
          ph.Hodnota = (float)pr.PravdivostniHodnota;
          pr.ID = ph.OID;
          SpravceUloziste.Instance.UlozisteDAO.AddToPravdivostniHodnoty(ph);
          m_SeznamPravdivosti.Add(pr);
        }
        // All new rows are written in this one SaveChanges call.
        SpravceUloziste.Instance.UlozisteDAO.SaveChanges();
      }
    }

    private void ReadPravdivostniHodnotyZDB()
    {
      foreach (PravdivostniHodnoty up in SpravceUloziste.Instance.UlozisteDAO.PravdivostniHodnoty)
      {
        SeznamPravdivosti.Add(new Pravdivost() { ID = up.OID, PravdivostniHodnota=up.Hodnota});
      }
    }
  }
}
