/*
 * Works on the entity context SpravceZnalostiDAO over a fresh store file, without the managers.
 * The first test saves a user, keyword, truth value, record, link and document in one context,
 * then reads, changes and deletes them, each step in a new context, so it sees only what reached
 * the file. Related objects are loaded explicitly before they are read. The second test checks the
 * keys that New hands out.
 */
using System;
using System.Linq;
using SpravceZnalosti.Uloziste;
using Xunit;

public class StoreTests
{
  [Fact]
  public void RecordWithItsLinksIsSavedReadChangedAndDeleted()
  {
    TestStore.Fresh();
    DateTime when = new DateTime(2020, 1, 2, 3, 4, 5);
    using (SpravceZnalostiDAO ctx = new SpravceZnalostiDAO())
    {
      Uzivatele u = Uzivatele.New();
      u.PrihlJmeno = "novak";
      u.Prijmeni = "Novák";
      u.Spravce = true;
      ctx.AddToUzivatele(u);
      KlicovaSlova k = KlicovaSlova.New();
      k.Nazev = "tiskárna";
      k.KdyZadal = when;
      k.Standardni = true;
      k.Uzivatele = u;
      // The objects are joined through their navigation properties and written by a single
      // SaveChanges.
      ctx.AddToKlicovaSlova(k);
      PravdivostniHodnoty p = PravdivostniHodnoty.New();
      p.Hodnota = 0.5f;
      ctx.AddToPravdivostniHodnoty(p);
      Udalosti r = Udalosti.New();
      r.Datum = when;
      r.ZkracenyPopis = "Netiskne";
      r.Uzivatele = u;
      ctx.AddToUdalosti(r);
      KlicovaSlovaUdalosti l = KlicovaSlovaUdalosti.New();
      l.Udalosti = r;
      l.KlicovaSlova = k;
      l.PravdivostniHodnoty = p;
      ctx.AddToKlicovaSlovaUdalosti(l);
      UdalostiDokumenty d = UdalostiDokumenty.New();
      d.Soubor = "/tmp/log.txt";
      d.TypSouboru = ".txt";
      d.Udalosti = r;
      ctx.AddToUdalostiDokumenty(d);
      ctx.SaveChanges();
    }
    using (SpravceZnalostiDAO ctx = new SpravceZnalostiDAO())
    {
      Udalosti r = ctx.Udalosti.Single();
      // Each related reference and collection is loaded explicitly before the asserts read it.
      r.UzivateleReference.Load();
      r.Uzivatele1Reference.Load();
      r.KlicovaSlovaUdalosti.Load();
      r.UdalostiDokumenty.Load();
      Assert.Equal("Novák", r.Uzivatele.Prijmeni);
      // Uzivatele1 and Stav were never set, so both read back as null.
      Assert.Null(r.Uzivatele1);
      Assert.Equal(when, r.Datum);
      Assert.Null(r.Stav);
      KlicovaSlovaUdalosti l = r.KlicovaSlovaUdalosti.Single();
      l.KlicovaSlovaReference.Load();
      l.PravdivostniHodnotyReference.Load();
      Assert.Equal("tiskárna", l.KlicovaSlova.Nazev);
      Assert.Equal(0.5f, l.PravdivostniHodnoty.Hodnota);
      Assert.Equal(".txt", r.UdalostiDokumenty.Single().TypSouboru);
      Assert.True(ctx.Uzivatele.Single().Spravce);

      r.Stav = 2;
      // Both changes are saved here and read back in the next context.
      r.Uzivatele1 = r.Uzivatele;
      ctx.SaveChanges();
    }
    using (SpravceZnalostiDAO ctx = new SpravceZnalostiDAO())
    {
      Udalosti r = ctx.Udalosti.Single();
      r.Uzivatele1Reference.Load();
      Assert.Equal(2, r.Stav);
      // Setting a key to the value it has is no change.
      r.OID = r.OID;
      r.Uzivatele1.OID = r.Uzivatele1.OID;
      Assert.Equal("novak", r.Uzivatele1.PrihlJmeno);
      // The links and documents are deleted together with the record they point at, in one save.
      foreach (KlicovaSlovaUdalosti l in ctx.KlicovaSlovaUdalosti.ToList()) ctx.DeleteObject(l);
      foreach (UdalostiDokumenty d in ctx.UdalostiDokumenty.ToList()) ctx.DeleteObject(d);
      ctx.DeleteObject(r);
      ctx.SaveChanges();
    }
    using (SpravceZnalostiDAO ctx = new SpravceZnalostiDAO())
    {
      Assert.False(ctx.Udalosti.Any());
      Assert.False(ctx.KlicovaSlovaUdalosti.Any());
      // The keyword row stays after its record and link are gone.
      Assert.Equal(1, ctx.KlicovaSlova.Count());
    }
  }

  [Fact]
  public void GenerateIDGivesTheKeyAfterTheLargestStored()
  {
    TestStore.Fresh();
    using (SpravceZnalostiDAO ctx = new SpravceZnalostiDAO())
    {
      // Explicit keys 41 and 7 are stored, out of order.
      ctx.AddToUzivatele(Uzivatele.CreateUzivatele(41, "Dvořák", "dvorak"));
      ctx.AddToUzivatele(Uzivatele.CreateUzivatele(7, "Svoboda", "svoboda"));
      ctx.SaveChanges();
    }
    // New gives the largest stored key plus one, 42, then 43 with nothing saved in between, so the
    // counter advances in memory; Udalosti has no rows and starts at 1.
    Assert.Equal(42, Uzivatele.New().OID);
    Assert.Equal(43, Uzivatele.New().OID);
    Assert.Equal(1, Udalosti.New().OID);
  }
}
