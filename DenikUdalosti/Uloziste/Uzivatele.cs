/*
 * Holds one user record of the DenikUdalostiModel entity model as an Entity Framework EntityObject
 * that an object context can track, serialize and relate to other entities. Each scalar property
 * keeps its value in a private field and wraps every write in ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker sees the old and new value;
 * StructuralObject.SetValidValue checks the value on the way in. The three navigation properties
 * hold no fields and reach related KlicovaSlova and Udalosti rows through the entity's
 * RelationshipManager. Records come from the plain constructor, from CreateUzivatele with a
 * caller-chosen key, or from New, which asks DenikUdalostiDAO for a key.
 */
namespace DenikUdalosti.Uloziste {
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DenikUdalostiModel", Name="Uzivatele")]
    public class Uzivatele : global::System.Data.Objects.DataClasses.EntityObject {
		#region PomocneMetody
        /// <summary>
        /// Create a new Uzivatele object.
        /// </summary>
        /// <param name="oID">Initial value of the OID property.</param>
        /// <param name="prijmeni">Initial value of the Prijmeni property.</param>
        /// <param name="prihlJmeno">Initial value of the PrihlJmeno property.</param>
        public static Uzivatele CreateUzivatele(int oID, string prijmeni, string prihlJmeno) {
            // Only the three properties marked IsNullable=false are set here, so Jmeno, Titul,
            // Hash and Spravce start as null; each assignment goes through its setter, so it
            // reports changes like any later edit.
            Uzivatele uzivatele = new Uzivatele();
            uzivatele.OID = oID;
            uzivatele.Prijmeni = prijmeni;
            uzivatele.PrihlJmeno = prihlJmeno;
            return uzivatele;
        }

        #endregion
        #region Primitivní vlastnosti
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int OID {
            get {
                return _OID;
            }
            set {
                // The key setter alone returns early on an equal value, so assigning the current
                // OID reports no change; the other setters report a change even when the value is
                // unchanged.
                if (_OID == value) return;
                // Changing must come before the field is overwritten and Changed after it, so the
                // tracker can read the original value first and then the new one; swapping or
                // dropping either call leaves tracking with a wrong or missing original value.
                this.ReportPropertyChanging("OID");
                _OID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OID");
            }
        }
        /// <summary>
        /// Holds 0 until a setter, CreateUzivatele or New assigns a key.
        /// </summary>
        private int _OID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public string Jmeno {
            get {
                return _Jmeno;
            }
            set {
                this.ReportPropertyChanging("Jmeno");
                // The second argument true marks the value as nullable, so null is stored as it
                // is, in line with the plain EdmScalarProperty attribute on Jmeno.
                _Jmeno = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Jmeno");
            }
        }
        private string _Jmeno;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public string Prijmeni {
            get {
                return _Prijmeni;
            }
            set {
                this.ReportPropertyChanging("Prijmeni");
                // Passing false makes SetValidValue throw a ConstraintException on null, matching
                // IsNullable=false, so Prijmeni cannot be cleared; an empty string still passes.
                _Prijmeni = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Prijmeni");
            }
        }
        private string _Prijmeni;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public string PrihlJmeno {
            get {
                return _PrihlJmeno;
            }
            set {
                this.ReportPropertyChanging("PrihlJmeno");
                // Same rule as Prijmeni: null is rejected with an exception before the field
                // changes, though the Changing notification has already been raised.
                _PrihlJmeno = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PrihlJmeno");
            }
        }
        private string _PrihlJmeno;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public string Titul {
            get {
                return _Titul;
            }
            set {
                this.ReportPropertyChanging("Titul");
                // Titul accepts null, so a user without one keeps a null value rather than an
                // empty string.
                _Titul = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Titul");
            }
        }
        private string _Titul;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.Nullable<bool> Spravce {
            get {
                return _Spravce;
            }
            set {
                this.ReportPropertyChanging("Spravce");
                // Being Nullable<bool>, Spravce has three states: true, false and null when no
                // value is stored; code reading it has to handle the null case as well as false.
                _Spravce = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Spravce");
            }
        }
        private global::System.Nullable<bool> _Spravce;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public string Hash {
            get {
                return _Hash;
            }
            set {
                this.ReportPropertyChanging("Hash");
                // Hash is nullable, so a record can exist and be saved with no value here.
                _Hash = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Hash");
            }
        }
        private string _Hash;

        #endregion
        #region Navigační vlastnosti
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKKlicovaSlova_Uzivatele", "KlicovaSlova")]
        public global::System.Data.Objects.DataClasses.EntityCollection<KlicovaSlova> KlicovaSlova {
            get {
                // The collection is looked up by the full relationship name and the target role
                // name; both strings must match the model's association, or the lookup fails at
                // run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<KlicovaSlova>("DenikUdalostiModel.FKKlicovaSlova_Uzivatele", "KlicovaSlova");
            }
            set {
                // A null assignment is ignored rather than clearing the relation; a non-null
                // collection is handed to InitializeRelatedCollection, which attaches it under
                // this relationship and role instead of copying items into the existing
                // collection.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<KlicovaSlova>("DenikUdalostiModel.FKKlicovaSlova_Uzivatele", "KlicovaSlova", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKUdalosti_Uzivatele", "Udalosti")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Udalosti> Udalosti {
            get {
                // Same pattern as KlicovaSlova, over the FKUdalosti_Uzivatele association to
                // Udalosti.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Udalosti>("DenikUdalostiModel.FKUdalosti_Uzivatele", "Udalosti");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Udalosti>("DenikUdalostiModel.FKUdalosti_Uzivatele", "Udalosti", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DenikUdalostiModel", "FKUdalostiResil_Uzivatele", "Udalosti")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Udalosti> Udalosti1 {
            // Udalosti1 targets the same Udalosti type as Udalosti but through the separate
            // FKUdalostiResil_Uzivatele association, so one Udalosti row can point to one user
            // over each association, and a user's two collections can differ.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Udalosti>("DenikUdalostiModel.FKUdalostiResil_Uzivatele", "Udalosti");
            }
            set {
                // As in the other navigation setters, null leaves the current related collection
                // in place.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Udalosti>("DenikUdalostiModel.FKUdalostiResil_Uzivatele", "Udalosti", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Metoda pro objekty, které se vyhledávají v položce primárního klíče. (jinak je generován kolizní identifikátor)
        /// </summary>
        /// <returns>Objekt s nastaveným identitikačním číslem</returns>
        public static Uzivatele New() {
            // The OID comes from DenikUdalostiDAO.GenerateID over the Uzivatele set and its OID
            // key, so a record made here does not take a key already in use; a plain constructor
            // leaves OID at 0, and CreateUzivatele takes it from its caller.
            return new Uzivatele() {
                OID = DenikUdalostiDAO.GenerateID<Uzivatele>((m) => m.Uzivatele, (f) => f.OID)
            };
        }

    }
}
