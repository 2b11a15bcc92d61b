using FCA.ContextClasses;
using FCA.DataStorage;

namespace SpravceZnalosti.FCA.DataStorage {
    /// <summary>
    /// Výměnné úložiště pro jádro FCA, naplňované z FCA kontextu
    /// </summary>
    public class DataManagerFCA : DataManager {
        /// <summary>
        /// Otevře, případně vytvoří, výměnné úložiště exchange.sdf v zadané složce
        /// </summary>
        /// <param name="cesta">Složka úložiště bez koncového oddělovače</param>
        public DataManagerFCA(string cesta) : base(cesta) {
        }

        /// <summary>
        /// Zapíše objekty, atributy a relace kontextu do tabulek vytvořených metodou CreateTables
        /// </summary>
        /// <param name="kontext">FCA kontext</param>
        /// <param name="tabulkaObjektu">Název tabulky objektů</param>
        /// <param name="tabulkaAtributu">Název tabulky atributů</param>
        /// <param name="tabulkaRelaci">Název tabulky relací (objekt, atribut, pravdivostní hodnota)</param>
        /// <returns>Logická hodnota o úspěšnosti naplnění</returns>
        public bool NaplnitZKontextu(FCAKontext kontext, string tabulkaObjektu, string tabulkaAtributu, string tabulkaRelaci) {
            // Only table names are passed, so the inserts that write by column position are used:
            // the column names stay those given to CreateTables.
            FastInsertValueO(kontext.SeznamObjektu.ConvertAll(o => new ContextObject() { OID = o.ID }), tabulkaObjektu);
            FastInsertValueA(kontext.SeznamAtributu.ConvertAll(a => new ContextAtribut() { AID = a.ID }), tabulkaAtributu);
            FastInsertRelace(kontext.SeznamRelaci.ConvertAll(r => new ContextRelation() { ObjectID = r.Objekt.ID, AtributeID = r.Atribut.ID, TruthValueID = r.PHodnota.ID }), tabulkaRelaci);
            return true;
        }
    }
}
