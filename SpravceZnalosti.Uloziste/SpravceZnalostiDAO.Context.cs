namespace SpravceZnalosti.Uloziste
{
    using System;
    using System.Collections.Generic;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for SpravceZnalostiDAO in the schema.
    /// </summary>
    public class SpravceZnalostiDAO : ObjectContext
    {
        #region Context Factory

        /// <summary>
        /// Returns a new object context.
        /// </summary>
        public static SpravceZnalostiDAO CreateContext()
        {
            // Each call returns a new context that owns its own connection and change tracking, so
            // the caller must dispose it.
            return new SpravceZnalostiDAO();
        }

        /// <summary>
        /// Last generated primary key per entity type.
        /// </summary>
        private static Dictionary<Type, int> _primaryKeysCache = new Dictionary<Type, int>();

        /// <summary>
        /// Generates an ID.
        /// </summary>
        public static int GenerateID<TEntity>(
            Func<SpravceZnalostiDAO, ObjectQuery<TEntity>> table,
            Func<TEntity, int> idSelector)
            where TEntity : EntityObject
        {
            // One lock covers every entity type, so ID generation is serialized across all tables,
            // not just within one.
            lock (_primaryKeysCache)
            {
                // The cache is static, so its counters last for the life of the AppDomain and are
                // shared by every context.
                int result = 0;
                // The database is read only on the first request for a type. After that, numbers
                // come from the cache alone.
                if (!_primaryKeysCache.TryGetValue(typeof(TEntity), out result))
                {
                    // A separate short-lived context is used so the lookup does not attach
                    // anything to the caller's context.
                    using (var ctx = CreateContext())
                    {
                        // An empty table starts at 0, so the first ID is 1. The selector is a
                        // delegate, so Max is computed over rows loaded into memory. Example:
                        // existing OIDs 3, 41 and 7 give 41, and the call returns 42.
                        result = table(ctx).Any() ? 
                            table(ctx).Max(idSelector) : 0;
                    }
                }
                // The increment happens after the lookup, so a hit and a miss follow the same
                // path. Example: a cached 42 makes the next call return 43.
                result++;
                // The stored value is the number just handed out, not the next one to use.
                _primaryKeysCache[typeof(TEntity)] = result;
                return result;
            }
        }

        /// <summary>
        /// Forgets the generated keys, so the next GenerateID reads the store again (after a
        /// restore has replaced the store's file).
        /// </summary>
        public static void ZapomenoutKlice()
        {
            lock (_primaryKeysCache) _primaryKeysCache.Clear();
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new SpravceZnalostiDAO object using the connection string found in the 'SpravceZnalostiDAO' section of the application configuration file.
        /// </summary>
        public SpravceZnalostiDAO() : base("name=SpravceZnalostiDAO", "SpravceZnalostiDAO")
        {
        }

        /// <summary>
        /// Initialize a new SpravceZnalostiDAO object.
        /// </summary>
        public SpravceZnalostiDAO(string connectionString) : base(connectionString, "SpravceZnalostiDAO")
        {
        }

        /// <summary>
        /// Initialize a new SpravceZnalostiDAO object.
        /// </summary>
        public SpravceZnalostiDAO(EntityConnection connection) : base(connection, "SpravceZnalostiDAO")
        {
        }
        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// There are no comments for KlicovaSlova in the schema.
        /// </summary>
        public ObjectQuery<KlicovaSlova> KlicovaSlova
        {
            get
            {
                // The query object is built once per context and then reused by every later read
                // of this property.
                if ((_KlicovaSlova == null))
                {
                    _KlicovaSlova = base.CreateQuery<KlicovaSlova>("[KlicovaSlova]");
                }
                return _KlicovaSlova;
            }
        }
        private ObjectQuery<KlicovaSlova> _KlicovaSlova;

        /// <summary>
        /// There are no comments for KlicovaSlovaUdalosti in the schema.
        /// </summary>
        public ObjectQuery<KlicovaSlovaUdalosti> KlicovaSlovaUdalosti
        {
            get
            {
                if ((_KlicovaSlovaUdalosti == null))
                {
                    _KlicovaSlovaUdalosti = base.CreateQuery<KlicovaSlovaUdalosti>("[KlicovaSlovaUdalosti]");
                }
                return _KlicovaSlovaUdalosti;
            }
        }
        private ObjectQuery<KlicovaSlovaUdalosti> _KlicovaSlovaUdalosti;

        /// <summary>
        /// There are no comments for PravdivostniHodnoty in the schema.
        /// </summary>
        public ObjectQuery<PravdivostniHodnoty> PravdivostniHodnoty
        {
            get
            {
                if ((_PravdivostniHodnoty == null))
                {
                    _PravdivostniHodnoty = base.CreateQuery<PravdivostniHodnoty>("[PravdivostniHodnoty]");
                }
                return _PravdivostniHodnoty;
            }
        }
        private ObjectQuery<PravdivostniHodnoty> _PravdivostniHodnoty;

        /// <summary>
        /// There are no comments for Udalosti in the schema.
        /// </summary>
        public ObjectQuery<Udalosti> Udalosti
        {
            get
            {
                if ((_Udalosti == null))
                {
                    _Udalosti = base.CreateQuery<Udalosti>("[Udalosti]");
                }
                return _Udalosti;
            }
        }
        private ObjectQuery<Udalosti> _Udalosti;

        /// <summary>
        /// There are no comments for Uzivatele in the schema.
        /// </summary>
        public ObjectQuery<Uzivatele> Uzivatele
        {
            get
            {
                if ((_Uzivatele == null))
                {
                    _Uzivatele = base.CreateQuery<Uzivatele>("[Uzivatele]");
                }
                return _Uzivatele;
            }
        }
        private ObjectQuery<Uzivatele> _Uzivatele;

        /// <summary>
        /// There are no comments for UdalostiDokumenty in the schema.
        /// </summary>
        public ObjectQuery<UdalostiDokumenty> UdalostiDokumenty
        {
            get
            {
                if ((_UdalostiDokumenty == null))
                {
                    _UdalostiDokumenty = base.CreateQuery<UdalostiDokumenty>("[UdalostiDokumenty]");
                }
                return _UdalostiDokumenty;
            }
        }
        private ObjectQuery<UdalostiDokumenty> _UdalostiDokumenty;

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Method for adding a new object to the KlicovaSlova EntitySet.
        /// </summary>
        public void AddToKlicovaSlova(KlicovaSlova klicovaSlova)
        {
            // AddObject only marks the entity as Added. Nothing is written until SaveChanges, and
            // the entity must not already belong to another context.
            base.AddObject("KlicovaSlova", klicovaSlova);
        }

        /// <summary>
        /// Method for adding a new object to the KlicovaSlovaUdalosti EntitySet.
        /// </summary>
        public void AddToKlicovaSlovaUdalosti(KlicovaSlovaUdalosti klicovaSlovaUdalosti)
        {
            base.AddObject("KlicovaSlovaUdalosti", klicovaSlovaUdalosti);
        }

        /// <summary>
        /// Method for adding a new object to the PravdivostniHodnoty EntitySet.
        /// </summary>
        public void AddToPravdivostniHodnoty(PravdivostniHodnoty pravdivostniHodnoty)
        {
            base.AddObject("PravdivostniHodnoty", pravdivostniHodnoty);
        }

        /// <summary>
        /// Method for adding a new object to the Udalosti EntitySet.
        /// </summary>
        public void AddToUdalosti(Udalosti udalosti)
        {
            base.AddObject("Udalosti", udalosti);
        }

        /// <summary>
        /// Method for adding a new object to the Uzivatele EntitySet.
        /// </summary>
        public void AddToUzivatele(Uzivatele uzivatele)
        {
            base.AddObject("Uzivatele", uzivatele);
        }

        /// <summary>
        /// Method for adding a new object to the UdalostiDokumenty EntitySet.
        /// </summary>
        public void AddToUdalostiDokumenty(UdalostiDokumenty udalostiDokumenty)
        {
            base.AddObject("UdalostiDokumenty", udalostiDokumenty);
        }

        #endregion
    }
}
