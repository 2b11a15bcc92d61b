/*
 * Entity Framework object context for five entity sets, plus a process-wide integer key generator.
 * Each set is exposed as a lazily built query, and matching AddTo methods register new entities
 * with that set. The entity classes' New factories call GenerateID. It reads the largest stored
 * key once per entity type through its own short-lived context, then hands out increasing integers
 * from a shared static cache.
 */
namespace DenikUdalosti.Uloziste
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Linq;
    using System.Collections.Generic;

    public class DenikUdalostiDAO : ObjectContext
    {
        private ObjectQuery<KlicovaSlova> _KlicovaSlova;
        private ObjectQuery<KlicovaSlovaUdalosti> _KlicovaSlovaUdalosti;
        private ObjectQuery<PravdivostniHodnoty> _PravdivostniHodnoty;
        private ObjectQuery<Udalosti> _Udalosti;
        private ObjectQuery<Uzivatele> _Uzivatele;
        /// <summary>
        /// Last OID issued per entity type. It is shared by every context in the process and
        /// guarded by locking on this dictionary.
        /// </summary>
        private static Dictionary<Type, int> _primaryKeysCache = new Dictionary<Type, int>();
        /// <summary>
        /// Uses the connection string named DenikUdalostiDAO from configuration. All three
        /// constructors set DenikUdalostiDAO as the default container name.
        /// </summary>
        public DenikUdalostiDAO()
            : base("name=DenikUdalostiDAO", "DenikUdalostiDAO")
        {
        }
        public DenikUdalostiDAO(string connectionString)
            : base(connectionString, "DenikUdalostiDAO")
        {
        }
        public DenikUdalostiDAO(EntityConnection connection)
            : base(connection, "DenikUdalostiDAO")
        {
        }
        public ObjectQuery<KlicovaSlova> KlicovaSlova
        {
            get
            {
                // The query is created on first access and reused for the lifetime of this
                // context. The bracketed text is the Entity SQL entity set name.
                if ((_KlicovaSlova == null))
                {
                    _KlicovaSlova = base.CreateQuery<KlicovaSlova>("[KlicovaSlova]");
                }
                return _KlicovaSlova;
            }
        }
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
        public void AddToKlicovaSlova(KlicovaSlova klicovaSlova)
        {
            // The entity is tracked as Added and inserted only when SaveChanges is called on this
            // context.
            base.AddObject("KlicovaSlova", klicovaSlova);
        }
        public void AddToKlicovaSlovaUdalosti(KlicovaSlovaUdalosti klicovaSlovaUdalosti)
        {
            base.AddObject("KlicovaSlovaUdalosti", klicovaSlovaUdalosti);
        }
        public void AddToPravdivostniHodnoty(PravdivostniHodnoty pravdivostniHodnoty)
        {
            base.AddObject("PravdivostniHodnoty", pravdivostniHodnoty);
        }
        public void AddToUdalosti(Udalosti udalosti)
        {
            base.AddObject("Udalosti", udalosti);
        }
        public void AddToUzivatele(Uzivatele uzivatele)
        {
            base.AddObject("Uzivatele", uzivatele);
        }
        public static DenikUdalostiDAO CreateContext()
        {
            return new DenikUdalostiDAO();
        }
        /// <summary>
        /// Callers pass a selector for the entity set and for the key property, so one method
        /// serves every entity type.
        /// </summary>
        public static int GenerateID<TEntity>(Func<DenikUdalostiDAO, ObjectQuery<TEntity>> table, Func<TEntity, int> idSelector)
            where TEntity : EntityObject
        {
            lock (_primaryKeysCache)
            {
                int lastId;
                // Only the first request for a type reaches the database. Later calls just
                // increment the cached value.
                if (!_primaryKeysCache.TryGetValue(typeof(TEntity), out lastId))
                {
                    using (DenikUdalostiDAO model = CreateContext())
                    {
                        // An empty set seeds 0, so its first ID is 1. Example: if the largest
                        // stored OID is 41, this call returns 42 and the next returns 43 without a
                        // query.
                        lastId = table(model).Any() ? table(model).AsEnumerable().Max(idSelector) : 0;
                    }
                }
                lastId++;
                // The new value is stored before returning, so the next caller continues from it
                // while still inside the lock.
                _primaryKeysCache[typeof(TEntity)] = lastId;
                return lastId;
            }
        }
    }
}
