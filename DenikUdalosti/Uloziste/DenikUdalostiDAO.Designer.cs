namespace DenikUdalosti.Uloziste
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    [EdmEntityTypeAttribute(NamespaceName="DenikUdalostiModel", Name="KlicovaSlova")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KlicovaSlova : EntityObject
    {
        public static KlicovaSlova CreateKlicovaSlova(int oID, global::System.DateTime kdyZadal, string nazev, bool standardni)
        {
            KlicovaSlova klicovaSlova = new KlicovaSlova();
            klicovaSlova.OID = oID;
            klicovaSlova.KdyZadal = kdyZadal;
            klicovaSlova.Nazev = nazev;
            klicovaSlova.Standardni = standardni;
            return klicovaSlova;
        }
        private int _OID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int OID
        {
            get
            {
                return _OID;
            }
            set
            {
                if (_OID == value) return;
                ReportPropertyChanging("OID");
                _OID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OID");
            }
        }
        private global::System.DateTime _KdyZadal;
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
                ReportPropertyChanging("KdyZadal");
                _KdyZadal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KdyZadal");
            }
        }
        private string _Nazev;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Nazev
        {
            get
            {
                return _Nazev;
            }
            set
            {
                ReportPropertyChanging("Nazev");
                _Nazev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nazev");
            }
        }
        private string _Popis;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Popis
        {
            get
            {
                return _Popis;
            }
            set
            {
                ReportPropertyChanging("Popis");
                _Popis = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Popis");
            }
        }
        private bool _Standardni;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool Standardni
        {
            get
            {
                return _Standardni;
            }
            set
            {
                ReportPropertyChanging("Standardni");
                _Standardni = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Standardni");
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKKlicovaSlova_Uzivatele", "Uzivatele")]
        [DataMemberAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        public Uzivatele Uzivatele
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("DenikUdalostiModel.FKKlicovaSlova_Uzivatele", "Uzivatele").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("DenikUdalostiModel.FKKlicovaSlova_Uzivatele", "Uzivatele").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Uzivatele> UzivateleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("DenikUdalostiModel.FKKlicovaSlova_Uzivatele", "Uzivatele");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Uzivatele>("DenikUdalostiModel.FKKlicovaSlova_Uzivatele", "Uzivatele", value);
                }
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlovaUdalosti")]
        [DataMemberAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<KlicovaSlovaUdalosti> KlicovaSlovaUdalosti
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KlicovaSlovaUdalosti>("DenikUdalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlovaUdalosti");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KlicovaSlovaUdalosti>("DenikUdalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlovaUdalosti", value);
                }
            }
        }
        public static KlicovaSlova New()
        {
            return new KlicovaSlova()
            {
                OID = DenikUdalostiDAO.GenerateID(model => model.KlicovaSlova, item => item.OID)
            };
        }
    }
}
namespace DenikUdalosti.Uloziste
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    [EdmEntityTypeAttribute(NamespaceName="DenikUdalostiModel", Name="KlicovaSlovaUdalosti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class KlicovaSlovaUdalosti : EntityObject
    {
        public static KlicovaSlovaUdalosti CreateKlicovaSlovaUdalosti(int oID)
        {
            KlicovaSlovaUdalosti klicovaSlovaUdalosti = new KlicovaSlovaUdalosti();
            klicovaSlovaUdalosti.OID = oID;
            return klicovaSlovaUdalosti;
        }
        private int _OID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int OID
        {
            get
            {
                return _OID;
            }
            set
            {
                if (_OID == value) return;
                ReportPropertyChanging("OID");
                _OID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OID");
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova")]
        [DataMemberAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        public KlicovaSlova KlicovaSlova
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KlicovaSlova>("DenikUdalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KlicovaSlova>("DenikUdalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KlicovaSlova> KlicovaSlovaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KlicovaSlova>("DenikUdalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KlicovaSlova>("DenikUdalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova", value);
                }
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty")]
        [DataMemberAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        public PravdivostniHodnoty PravdivostniHodnoty
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PravdivostniHodnoty>("DenikUdalostiModel.FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PravdivostniHodnoty>("DenikUdalostiModel.FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PravdivostniHodnoty> PravdivostniHodnotyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PravdivostniHodnoty>("DenikUdalostiModel.FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PravdivostniHodnoty>("DenikUdalostiModel.FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty", value);
                }
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKKlicovaSlovaUd_Udalost", "Udalosti")]
        [DataMemberAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        public Udalosti Udalosti
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("DenikUdalostiModel.FKKlicovaSlovaUd_Udalost", "Udalosti").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("DenikUdalostiModel.FKKlicovaSlovaUd_Udalost", "Udalosti").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Udalosti> UdalostiReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("DenikUdalostiModel.FKKlicovaSlovaUd_Udalost", "Udalosti");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Udalosti>("DenikUdalostiModel.FKKlicovaSlovaUd_Udalost", "Udalosti", value);
                }
            }
        }
        public static KlicovaSlovaUdalosti New()
        {
            return new KlicovaSlovaUdalosti()
            {
                OID = DenikUdalostiDAO.GenerateID(model => model.KlicovaSlovaUdalosti, item => item.OID)
            };
        }
    }
}
namespace DenikUdalosti.Uloziste
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    [EdmEntityTypeAttribute(NamespaceName="DenikUdalostiModel", Name="PravdivostniHodnoty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PravdivostniHodnoty : EntityObject
    {
        public static PravdivostniHodnoty CreatePravdivostniHodnoty(int oID, float hodnota)
        {
            PravdivostniHodnoty pravdivostniHodnoty = new PravdivostniHodnoty();
            pravdivostniHodnoty.OID = oID;
            pravdivostniHodnoty.Hodnota = hodnota;
            return pravdivostniHodnoty;
        }
        private int _OID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int OID
        {
            get
            {
                return _OID;
            }
            set
            {
                if (_OID == value) return;
                ReportPropertyChanging("OID");
                _OID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OID");
            }
        }
        private float _Hodnota;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public float Hodnota
        {
            get
            {
                return _Hodnota;
            }
            set
            {
                ReportPropertyChanging("Hodnota");
                _Hodnota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Hodnota");
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKKlicovaSlovaUd_Pravdivost", "KlicovaSlovaUdalosti")]
        [DataMemberAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<KlicovaSlovaUdalosti> KlicovaSlovaUdalosti
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KlicovaSlovaUdalosti>("DenikUdalostiModel.FKKlicovaSlovaUd_Pravdivost", "KlicovaSlovaUdalosti");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KlicovaSlovaUdalosti>("DenikUdalostiModel.FKKlicovaSlovaUd_Pravdivost", "KlicovaSlovaUdalosti", value);
                }
            }
        }
        public static PravdivostniHodnoty New()
        {
            return new PravdivostniHodnoty()
            {
                OID = DenikUdalostiDAO.GenerateID(model => model.PravdivostniHodnoty, item => item.OID)
            };
        }
    }
}
namespace DenikUdalosti.Uloziste
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    [EdmEntityTypeAttribute(NamespaceName="DenikUdalostiModel", Name="Udalosti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Udalosti : EntityObject
    {
        public static Udalosti CreateUdalosti(int oID, global::System.DateTime datum, string zkracenyPopis)
        {
            Udalosti udalosti = new Udalosti();
            udalosti.OID = oID;
            udalosti.Datum = datum;
            udalosti.ZkracenyPopis = zkracenyPopis;
            return udalosti;
        }
        private int _OID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int OID
        {
            get
            {
                return _OID;
            }
            set
            {
                if (_OID == value) return;
                ReportPropertyChanging("OID");
                _OID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OID");
            }
        }
        private global::System.DateTime _Datum;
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
                ReportPropertyChanging("Datum");
                _Datum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Datum");
            }
        }
        private string _ZkracenyPopis;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string ZkracenyPopis
        {
            get
            {
                return _ZkracenyPopis;
            }
            set
            {
                ReportPropertyChanging("ZkracenyPopis");
                _ZkracenyPopis = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ZkracenyPopis");
            }
        }
        private string _PopisUdalosti;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string PopisUdalosti
        {
            get
            {
                return _PopisUdalosti;
            }
            set
            {
                ReportPropertyChanging("PopisUdalosti");
                _PopisUdalosti = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PopisUdalosti");
            }
        }
        private string _Reseni;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Reseni
        {
            get
            {
                return _Reseni;
            }
            set
            {
                ReportPropertyChanging("Reseni");
                _Reseni = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Reseni");
            }
        }
        private string _Komentar;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Komentar
        {
            get
            {
                return _Komentar;
            }
            set
            {
                ReportPropertyChanging("Komentar");
                _Komentar = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Komentar");
            }
        }
        private Nullable<int> _Stav;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> Stav
        {
            get
            {
                return _Stav;
            }
            set
            {
                ReportPropertyChanging("Stav");
                _Stav = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Stav");
            }
        }
        private Nullable<global::System.DateTime> _DatumReseni;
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
                ReportPropertyChanging("DatumReseni");
                _DatumReseni = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DatumReseni");
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKKlicovaSlovaUd_Udalost", "KlicovaSlovaUdalosti")]
        [DataMemberAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<KlicovaSlovaUdalosti> KlicovaSlovaUdalosti
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KlicovaSlovaUdalosti>("DenikUdalostiModel.FKKlicovaSlovaUd_Udalost", "KlicovaSlovaUdalosti");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KlicovaSlovaUdalosti>("DenikUdalostiModel.FKKlicovaSlovaUd_Udalost", "KlicovaSlovaUdalosti", value);
                }
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKUdalosti_Uzivatele", "Uzivatele")]
        [DataMemberAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        public Uzivatele Uzivatele
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("DenikUdalostiModel.FKUdalosti_Uzivatele", "Uzivatele").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("DenikUdalostiModel.FKUdalosti_Uzivatele", "Uzivatele").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Uzivatele> UzivateleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("DenikUdalostiModel.FKUdalosti_Uzivatele", "Uzivatele");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Uzivatele>("DenikUdalostiModel.FKUdalosti_Uzivatele", "Uzivatele", value);
                }
            }
        }
        [EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKUdalostiResil_Uzivatele", "Uzivatele")]
        [DataMemberAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        public Uzivatele Uzivatele1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("DenikUdalostiModel.FKUdalostiResil_Uzivatele", "Uzivatele").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("DenikUdalostiModel.FKUdalostiResil_Uzivatele", "Uzivatele").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Uzivatele> Uzivatele1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("DenikUdalostiModel.FKUdalostiResil_Uzivatele", "Uzivatele");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Uzivatele>("DenikUdalostiModel.FKUdalostiResil_Uzivatele", "Uzivatele", value);
                }
            }
        }
        public static Udalosti New()
        {
            return new Udalosti()
            {
                OID = DenikUdalostiDAO.GenerateID(model => model.Udalosti, item => item.OID)
            };
        }
    }
}
