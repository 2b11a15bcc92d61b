using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SpravceZnalosti.Uloziste
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SpravceZnalostiDAO : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new SpravceZnalostiDAO object using the connection string found in the 'SpravceZnalostiDAO' section of the application configuration file.
        /// </summary>
        public SpravceZnalostiDAO() : base("name=SpravceZnalostiDAO", "SpravceZnalostiDAO")
        {
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new SpravceZnalostiDAO object.
        /// </summary>
        public SpravceZnalostiDAO(string connectionString) : base(connectionString, "SpravceZnalostiDAO")
        {
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new SpravceZnalostiDAO object.
        /// </summary>
        public SpravceZnalostiDAO(EntityConnection connection) : base(connection, "SpravceZnalostiDAO")
        {
            OnContextCreated();
        }
    
        #endregion
    
        #region Partial Methods
    
        partial void OnContextCreated();
    
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<KlicovaSlova> KlicovaSlova
        {
            get
            {
                if ((_KlicovaSlova == null))
                {
                    _KlicovaSlova = base.CreateQuery<KlicovaSlova>("[KlicovaSlova]");
                }
                return _KlicovaSlova;
            }
        }
        private ObjectQuery<KlicovaSlova> _KlicovaSlova;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// Adds a new object to the KlicovaSlova EntitySet.
        /// </summary>
        public void AddToKlicovaSlova(KlicovaSlova klicovaSlova)
        {
            base.AddObject("KlicovaSlova", klicovaSlova);
        }
    
        /// <summary>
        /// Adds a new object to the KlicovaSlovaUdalosti EntitySet.
        /// </summary>
        public void AddToKlicovaSlovaUdalosti(KlicovaSlovaUdalosti klicovaSlovaUdalosti)
        {
            base.AddObject("KlicovaSlovaUdalosti", klicovaSlovaUdalosti);
        }
    
        /// <summary>
        /// Adds a new object to the PravdivostniHodnoty EntitySet.
        /// </summary>
        public void AddToPravdivostniHodnoty(PravdivostniHodnoty pravdivostniHodnoty)
        {
            base.AddObject("PravdivostniHodnoty", pravdivostniHodnoty);
        }
    
        /// <summary>
        /// Adds a new object to the Udalosti EntitySet.
        /// </summary>
        public void AddToUdalosti(Udalosti udalosti)
        {
            base.AddObject("Udalosti", udalosti);
        }
    
        /// <summary>
        /// Adds a new object to the Uzivatele EntitySet.
        /// </summary>
        public void AddToUzivatele(Uzivatele uzivatele)
        {
            base.AddObject("Uzivatele", uzivatele);
        }
    
        /// <summary>
        /// Adds a new object to the UdalostiDokumenty EntitySet.
        /// </summary>
        public void AddToUdalostiDokumenty(UdalostiDokumenty udalostiDokumenty)
        {
            base.AddObject("UdalostiDokumenty", udalostiDokumenty);
        }

        #endregion
    }    
    #endregion
    
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="KlicovaSlova")]
    public partial class KlicovaSlova : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new KlicovaSlova object.
        /// </summary>
        /// <param name="oID">Initial value of the OID property.</param>
        /// <param name="kdyZadal">Initial value of the KdyZadal property.</param>
        /// <param name="nazev">Initial value of the Nazev property.</param>
        /// <param name="standardni">Initial value of the Standardni property.</param>
        public static KlicovaSlova CreateKlicovaSlova(global::System.Int32 oID, global::System.DateTime kdyZadal, global::System.String nazev, global::System.Boolean standardni)
        {
            KlicovaSlova klicovaSlova = new KlicovaSlova();
            klicovaSlova.OID = oID;
            klicovaSlova.KdyZadal = kdyZadal;
            klicovaSlova.Nazev = nazev;
            klicovaSlova.Standardni = standardni;
            return klicovaSlova;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OID
        {
            get
            {
                return _OID;
            }
            set
            {
                if (_OID == value) return;
                OnOIDChanging(value);
                ReportPropertyChanging("OID");
                _OID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OID");
                OnOIDChanged();
            }
        }
        private global::System.Int32 _OID;
        partial void OnOIDChanging(global::System.Int32 value);
        partial void OnOIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime KdyZadal
        {
            get
            {
                return _KdyZadal;
            }
            set
            {
                OnKdyZadalChanging(value);
                ReportPropertyChanging("KdyZadal");
                _KdyZadal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KdyZadal");
                OnKdyZadalChanged();
            }
        }
        private global::System.DateTime _KdyZadal;
        partial void OnKdyZadalChanging(global::System.DateTime value);
        partial void OnKdyZadalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Nazev
        {
            get
            {
                return _Nazev;
            }
            set
            {
                OnNazevChanging(value);
                ReportPropertyChanging("Nazev");
                _Nazev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nazev");
                OnNazevChanged();
            }
        }
        private global::System.String _Nazev;
        partial void OnNazevChanging(global::System.String value);
        partial void OnNazevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Popis
        {
            get
            {
                return _Popis;
            }
            set
            {
                OnPopisChanging(value);
                ReportPropertyChanging("Popis");
                _Popis = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Popis");
                OnPopisChanged();
            }
        }
        private global::System.String _Popis;
        partial void OnPopisChanging(global::System.String value);
        partial void OnPopisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Standardni
        {
            get
            {
                return _Standardni;
            }
            set
            {
                OnStandardniChanging(value);
                ReportPropertyChanging("Standardni");
                _Standardni = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Standardni");
                OnStandardniChanged();
            }
        }
        private global::System.Boolean _Standardni;
        partial void OnStandardniChanging(global::System.Boolean value);
        partial void OnStandardniChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlova_Uzivatele", "Uzivatele")]
        public Uzivatele Uzivatele
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKKlicovaSlova_Uzivatele", "Uzivatele").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKKlicovaSlova_Uzivatele", "Uzivatele").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Uzivatele> UzivateleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKKlicovaSlova_Uzivatele", "Uzivatele");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Uzivatele>("SpravceZnalostiModel.FKKlicovaSlova_Uzivatele", "Uzivatele", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlovaUdalosti")]
        public EntityCollection<KlicovaSlovaUdalosti> KlicovaSlovaUdalosti
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KlicovaSlovaUdalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlovaUdalosti");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KlicovaSlovaUdalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlovaUdalosti", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="KlicovaSlovaUdalosti")]
    public partial class KlicovaSlovaUdalosti : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new KlicovaSlovaUdalosti object.
        /// </summary>
        /// <param name="oID">Initial value of the OID property.</param>
        public static KlicovaSlovaUdalosti CreateKlicovaSlovaUdalosti(global::System.Int32 oID)
        {
            KlicovaSlovaUdalosti klicovaSlovaUdalosti = new KlicovaSlovaUdalosti();
            klicovaSlovaUdalosti.OID = oID;
            return klicovaSlovaUdalosti;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OID
        {
            get
            {
                return _OID;
            }
            set
            {
                if (_OID == value) return;
                OnOIDChanging(value);
                ReportPropertyChanging("OID");
                _OID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OID");
                OnOIDChanged();
            }
        }
        private global::System.Int32 _OID;
        partial void OnOIDChanging(global::System.Int32 value);
        partial void OnOIDChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova")]
        public KlicovaSlova KlicovaSlova
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KlicovaSlova>("SpravceZnalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KlicovaSlova>("SpravceZnalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KlicovaSlova> KlicovaSlovaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KlicovaSlova>("SpravceZnalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KlicovaSlova>("SpravceZnalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty")]
        public PravdivostniHodnoty PravdivostniHodnoty
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PravdivostniHodnoty>("SpravceZnalostiModel.FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PravdivostniHodnoty>("SpravceZnalostiModel.FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PravdivostniHodnoty> PravdivostniHodnotyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PravdivostniHodnoty>("SpravceZnalostiModel.FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PravdivostniHodnoty>("SpravceZnalostiModel.FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_Udalost", "Udalosti")]
        public Udalosti Udalosti
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Udalost", "Udalosti").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Udalost", "Udalosti").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Udalosti> UdalostiReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Udalost", "Udalosti");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Udalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Udalost", "Udalosti", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="PravdivostniHodnoty")]
    public partial class PravdivostniHodnoty : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PravdivostniHodnoty object.
        /// </summary>
        /// <param name="oID">Initial value of the OID property.</param>
        /// <param name="hodnota">Initial value of the Hodnota property.</param>
        public static PravdivostniHodnoty CreatePravdivostniHodnoty(global::System.Int32 oID, global::System.Single hodnota)
        {
            PravdivostniHodnoty pravdivostniHodnoty = new PravdivostniHodnoty();
            pravdivostniHodnoty.OID = oID;
            pravdivostniHodnoty.Hodnota = hodnota;
            return pravdivostniHodnoty;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OID
        {
            get
            {
                return _OID;
            }
            set
            {
                if (_OID == value) return;
                OnOIDChanging(value);
                ReportPropertyChanging("OID");
                _OID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OID");
                OnOIDChanged();
            }
        }
        private global::System.Int32 _OID;
        partial void OnOIDChanging(global::System.Int32 value);
        partial void OnOIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Single Hodnota
        {
            get
            {
                return _Hodnota;
            }
            set
            {
                OnHodnotaChanging(value);
                ReportPropertyChanging("Hodnota");
                _Hodnota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Hodnota");
                OnHodnotaChanged();
            }
        }
        private global::System.Single _Hodnota;
        partial void OnHodnotaChanging(global::System.Single value);
        partial void OnHodnotaChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_Pravdivost", "KlicovaSlovaUdalosti")]
        public EntityCollection<KlicovaSlovaUdalosti> KlicovaSlovaUdalosti
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KlicovaSlovaUdalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Pravdivost", "KlicovaSlovaUdalosti");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KlicovaSlovaUdalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Pravdivost", "KlicovaSlovaUdalosti", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="Udalosti")]
    public partial class Udalosti : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Udalosti object.
        /// </summary>
        /// <param name="oID">Initial value of the OID property.</param>
        /// <param name="datum">Initial value of the Datum property.</param>
        /// <param name="zkracenyPopis">Initial value of the ZkracenyPopis property.</param>
        public static Udalosti CreateUdalosti(global::System.Int32 oID, global::System.DateTime datum, global::System.String zkracenyPopis)
        {
            Udalosti udalosti = new Udalosti();
            udalosti.OID = oID;
            udalosti.Datum = datum;
            udalosti.ZkracenyPopis = zkracenyPopis;
            return udalosti;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OID
        {
            get
            {
                return _OID;
            }
            set
            {
                if (_OID == value) return;
                OnOIDChanging(value);
                ReportPropertyChanging("OID");
                _OID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OID");
                OnOIDChanged();
            }
        }
        private global::System.Int32 _OID;
        partial void OnOIDChanging(global::System.Int32 value);
        partial void OnOIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Datum
        {
            get
            {
                return _Datum;
            }
            set
            {
                OnDatumChanging(value);
                ReportPropertyChanging("Datum");
                _Datum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Datum");
                OnDatumChanged();
            }
        }
        private global::System.DateTime _Datum;
        partial void OnDatumChanging(global::System.DateTime value);
        partial void OnDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ZkracenyPopis
        {
            get
            {
                return _ZkracenyPopis;
            }
            set
            {
                OnZkracenyPopisChanging(value);
                ReportPropertyChanging("ZkracenyPopis");
                _ZkracenyPopis = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ZkracenyPopis");
                OnZkracenyPopisChanged();
            }
        }
        private global::System.String _ZkracenyPopis;
        partial void OnZkracenyPopisChanging(global::System.String value);
        partial void OnZkracenyPopisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PopisUdalosti
        {
            get
            {
                return _PopisUdalosti;
            }
            set
            {
                OnPopisUdalostiChanging(value);
                ReportPropertyChanging("PopisUdalosti");
                _PopisUdalosti = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PopisUdalosti");
                OnPopisUdalostiChanged();
            }
        }
        private global::System.String _PopisUdalosti;
        partial void OnPopisUdalostiChanging(global::System.String value);
        partial void OnPopisUdalostiChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Reseni
        {
            get
            {
                return _Reseni;
            }
            set
            {
                OnReseniChanging(value);
                ReportPropertyChanging("Reseni");
                _Reseni = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Reseni");
                OnReseniChanged();
            }
        }
        private global::System.String _Reseni;
        partial void OnReseniChanging(global::System.String value);
        partial void OnReseniChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Komentar
        {
            get
            {
                return _Komentar;
            }
            set
            {
                OnKomentarChanging(value);
                ReportPropertyChanging("Komentar");
                _Komentar = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Komentar");
                OnKomentarChanged();
            }
        }
        private global::System.String _Komentar;
        partial void OnKomentarChanging(global::System.String value);
        partial void OnKomentarChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Stav
        {
            get
            {
                return _Stav;
            }
            set
            {
                OnStavChanging(value);
                ReportPropertyChanging("Stav");
                _Stav = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Stav");
                OnStavChanged();
            }
        }
        private Nullable<global::System.Int32> _Stav;
        partial void OnStavChanging(Nullable<global::System.Int32> value);
        partial void OnStavChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DatumReseni
        {
            get
            {
                return _DatumReseni;
            }
            set
            {
                OnDatumReseniChanging(value);
                ReportPropertyChanging("DatumReseni");
                _DatumReseni = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatumReseni");
                OnDatumReseniChanged();
            }
        }
        private Nullable<global::System.DateTime> _DatumReseni;
        partial void OnDatumReseniChanging(Nullable<global::System.DateTime> value);
        partial void OnDatumReseniChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_Udalost", "KlicovaSlovaUdalosti")]
        public EntityCollection<KlicovaSlovaUdalosti> KlicovaSlovaUdalosti
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KlicovaSlovaUdalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Udalost", "KlicovaSlovaUdalosti");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KlicovaSlovaUdalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Udalost", "KlicovaSlovaUdalosti", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKUdalosti_Uzivatele", "Uzivatele")]
        public Uzivatele Uzivatele
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Uzivatele").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Uzivatele").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Uzivatele> UzivateleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Uzivatele");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Uzivatele", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKUdalostiResil_Uzivatele", "Uzivatele")]
        public Uzivatele Uzivatele1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalostiResil_Uzivatele", "Uzivatele").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalostiResil_Uzivatele", "Uzivatele").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Uzivatele> Uzivatele1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalostiResil_Uzivatele", "Uzivatele");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalostiResil_Uzivatele", "Uzivatele", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKDokumenty_Udalosti", "UdalostiDokumenty")]
        public EntityCollection<UdalostiDokumenty> UdalostiDokumenty
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UdalostiDokumenty>("SpravceZnalostiModel.FKDokumenty_Udalosti", "UdalostiDokumenty");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UdalostiDokumenty>("SpravceZnalostiModel.FKDokumenty_Udalosti", "UdalostiDokumenty", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
