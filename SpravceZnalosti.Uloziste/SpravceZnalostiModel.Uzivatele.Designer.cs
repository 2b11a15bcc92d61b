namespace SpravceZnalosti.Uloziste {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="Uzivatele")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Uzivatele : EntityObject {
        /// <summary>
        /// Create a new Uzivatele object.
        /// </summary>
        /// <param name="oID">Initial value of the OID property.</param>
        /// <param name="prijmeni">Initial value of the Prijmeni property.</param>
        /// <param name="prihlJmeno">Initial value of the PrihlJmeno property.</param>
        public static Uzivatele CreateUzivatele(global::System.Int32 oID, global::System.String prijmeni, global::System.String prihlJmeno) {
            Uzivatele uzivatele = new Uzivatele();
            uzivatele.OID = oID;
            uzivatele.Prijmeni = prijmeni;
            uzivatele.PrihlJmeno = prihlJmeno;
            return uzivatele;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OID {
            get {
                return _OID;
            }
            set {
                if (_OID == value) return;
                this.ReportPropertyChanging("OID");
                this._OID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OID");
            }
        }
        private global::System.Int32 _OID;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Jmeno {
            get {
                return _Jmeno;
            }
            set {
                this.ReportPropertyChanging("Jmeno");
                this._Jmeno = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Jmeno");
            }
        }
        private global::System.String _Jmeno;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Prijmeni {
            get {
                return _Prijmeni;
            }
            set {
                this.ReportPropertyChanging("Prijmeni");
                this._Prijmeni = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Prijmeni");
            }
        }
        private global::System.String _Prijmeni;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PrihlJmeno {
            get {
                return _PrihlJmeno;
            }
            set {
                this.ReportPropertyChanging("PrihlJmeno");
                this._PrihlJmeno = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PrihlJmeno");
            }
        }
        private global::System.String _PrihlJmeno;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Titul {
            get {
                return _Titul;
            }
            set {
                this.ReportPropertyChanging("Titul");
                this._Titul = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Titul");
            }
        }
        private global::System.String _Titul;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Spravce {
            get {
                return _Spravce;
            }
            set {
                this.ReportPropertyChanging("Spravce");
                this._Spravce = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Spravce");
            }
        }
        private Nullable<global::System.Boolean> _Spravce;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Hash {
            get {
                return _Hash;
            }
            set {
                this.ReportPropertyChanging("Hash");
                this._Hash = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Hash");
            }
        }
        private global::System.String _Hash;
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlova_Uzivatele", "KlicovaSlova")]
        public EntityCollection<KlicovaSlova> KlicovaSlova {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KlicovaSlova>("SpravceZnalostiModel.FKKlicovaSlova_Uzivatele", "KlicovaSlova");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KlicovaSlova>("SpravceZnalostiModel.FKKlicovaSlova_Uzivatele", "KlicovaSlova", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKUdalosti_Uzivatele", "Udalosti")]
        public EntityCollection<Udalosti> Udalosti {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Udalosti>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Udalosti");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Udalosti>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Udalosti", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKUdalostiResil_Uzivatele", "Udalosti")]
        public EntityCollection<Udalosti> Udalosti1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Udalosti>("SpravceZnalostiModel.FKUdalostiResil_Uzivatele", "Udalosti");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Udalosti>("SpravceZnalostiModel.FKUdalostiResil_Uzivatele", "Udalosti", value);
                }
            }
        }
    }
}
