namespace SpravceZnalosti.Uloziste {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="UdalostiDokumenty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class UdalostiDokumenty : EntityObject {
        /// <summary>
        /// Create a new UdalostiDokumenty object.
        /// </summary>
        /// <param name="oID">Initial value of the OID property.</param>
        public static UdalostiDokumenty CreateUdalostiDokumenty(global::System.Int32 oID) {
            UdalostiDokumenty udalostiDokumenty = new UdalostiDokumenty();
            udalostiDokumenty.OID = oID;
            return udalostiDokumenty;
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
        public global::System.String Soubor {
            get {
                return _Soubor;
            }
            set {
                this.ReportPropertyChanging("Soubor");
                this._Soubor = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Soubor");
            }
        }
        private global::System.String _Soubor;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String TypSouboru {
            get {
                return _TypSouboru;
            }
            set {
                this.ReportPropertyChanging("TypSouboru");
                this._TypSouboru = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TypSouboru");
            }
        }
        private global::System.String _TypSouboru;
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKDokumenty_Udalosti", "Udalosti")]
        public Udalosti Udalosti {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("SpravceZnalostiModel.FKDokumenty_Udalosti", "Udalosti").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("SpravceZnalostiModel.FKDokumenty_Udalosti", "Udalosti").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Udalosti> UdalostiReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("SpravceZnalostiModel.FKDokumenty_Udalosti", "Udalosti");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Udalosti>("SpravceZnalostiModel.FKDokumenty_Udalosti", "Udalosti", value);
                }
            }
        }
    }
}
