/*
 * Defines Uzivatele, an entity with key OID, required Prijmeni and PrihlJmeno, optional Jmeno,
 * Titul and Hash strings, and a three-state Spravce flag. It links to many KlicovaSlova through
 * FKKlicovaSlova_Uzivatele and to many Udalosti through two distinct associations,
 * FKUdalosti_Uzivatele and FKUdalostiResil_Uzivatele, exposed as Udalosti and Udalosti1. New()
 * takes its key from the per-type counter in SpravceZnalostiDAO.GenerateID, and CreateUzivatele
 * takes it from the caller. Each scalar setter passes the value through
 * StructuralObject.SetValidValue between the change reports, and that is where required strings
 * reject null.
 */
namespace SpravceZnalosti.Uloziste
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="Uzivatele")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Uzivatele : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Uzivatele object.
        /// </summary>
        public static Uzivatele New()
        {
            // Only OID is filled in, so Prijmeni and PrihlJmeno stay null. Their setters reject
            // null, but nothing here checks that they are ever assigned.
            return new Uzivatele()
            {
                    OID = SpravceZnalostiDAO.GenerateID(m => m.Uzivatele, f => f.OID),
            };
        }

        /// <summary>
        /// Create a new Uzivatele object with its required properties.
        /// </summary>
        public static Uzivatele CreateUzivatele(global::System.Int32 oID, global::System.String prijmeni, global::System.String prihlJmeno)
        {
            // Sets the two required strings through their setters, so passing null for prijmeni or
            // prihlJmeno throws from the factory itself.
            return new Uzivatele()
            {
                    OID = oID,
                    Prijmeni = prijmeni,
                    PrihlJmeno = prihlJmeno,
            };
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for OID in the schema.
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
                    // Because of the equality check, a repeated key, such as setting 5 on a user
                    // already keyed 5, raises neither hooks nor reports.
                    if (_OID == value) return;
                    this.OnOIDChanging(value);
                    this.ReportPropertyChanging("OID");
                    // SetValidValue for an int passes the value through unchanged.
                    _OID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("OID");
                    this.OnOIDChanged();
            }
        }
        private global::System.Int32 _OID;
        partial void OnOIDChanging(global::System.Int32 value);
        partial void OnOIDChanged();
    
        /// <summary>
        /// There are no comments for Jmeno in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Jmeno
        {
            get
            {
                return _Jmeno;
            }
            set
            {
                    // Hooks run even when the value is unchanged, so an implementation of
                    // OnJmenoChanging sees every assignment.
                    this.OnJmenoChanging(value);
                    this.ReportPropertyChanging("Jmeno");
                    // Jmeno is optional, so true lets a null name through.
                    _Jmeno = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Jmeno");
                    this.OnJmenoChanged();
            }
        }
        private global::System.String _Jmeno;
        partial void OnJmenoChanging(global::System.String value);
        partial void OnJmenoChanged();
    
        /// <summary>
        /// There are no comments for Prijmeni in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Prijmeni
        {
            get
            {
                return _Prijmeni;
            }
            set
            {
                    this.OnPrijmeniChanging(value);
                    this.ReportPropertyChanging("Prijmeni");
                    // False makes the helper throw on null after OnPrijmeniChanging and the
                    // changing report have already run, so the field keeps its old value.
                    _Prijmeni = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Prijmeni");
                    this.OnPrijmeniChanged();
            }
        }
        private global::System.String _Prijmeni;
        partial void OnPrijmeniChanging(global::System.String value);
        partial void OnPrijmeniChanged();
    
        /// <summary>
        /// There are no comments for PrihlJmeno in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PrihlJmeno
        {
            get
            {
                return _PrihlJmeno;
            }
            set
            {
                    this.OnPrihlJmenoChanging(value);
                    this.ReportPropertyChanging("PrihlJmeno");
                    // Same rule as Prijmeni: a null PrihlJmeno is refused.
                    _PrihlJmeno = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PrihlJmeno");
                    this.OnPrihlJmenoChanged();
            }
        }
        private global::System.String _PrihlJmeno;
        partial void OnPrihlJmenoChanging(global::System.String value);
        partial void OnPrihlJmenoChanged();
    
        /// <summary>
        /// There are no comments for Titul in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Titul
        {
            get
            {
                return _Titul;
            }
            set
            {
                    this.OnTitulChanging(value);
                    this.ReportPropertyChanging("Titul");
                    // Titul is optional and may be stored as null.
                    _Titul = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Titul");
                    this.OnTitulChanged();
            }
        }
        private global::System.String _Titul;
        partial void OnTitulChanging(global::System.String value);
        partial void OnTitulChanged();
    
        /// <summary>
        /// There are no comments for Spravce in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Spravce
        {
            get
            {
                return _Spravce;
            }
            set
            {
                    // Spravce has three states, true, false and null; a user created by New()
                    // starts with null, not false.
                    this.OnSpravceChanging(value);
                    this.ReportPropertyChanging("Spravce");
                    _Spravce = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Spravce");
                    this.OnSpravceChanged();
            }
        }
        private Nullable<global::System.Boolean> _Spravce;
        /// <summary>
        /// These are partial hooks; if no other part of the class implements them, the calls in the
        /// setter do nothing.
        /// </summary>
        partial void OnSpravceChanging(Nullable<global::System.Boolean> value);
        partial void OnSpravceChanged();
    
        /// <summary>
        /// There are no comments for Hash in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Hash
        {
            get
            {
                return _Hash;
            }
            set
            {
                    this.OnHashChanging(value);
                    this.ReportPropertyChanging("Hash");
                    // Hash is nullable, so a user may exist without one; this class stores
                    // whatever string it is given without changing it.
                    _Hash = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Hash");
                    this.OnHashChanged();
            }
        }
        private global::System.String _Hash;
        partial void OnHashChanging(global::System.String value);
        partial void OnHashChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlova_Uzivatele", "KlicovaSlova")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<KlicovaSlova> KlicovaSlova
        {
            get
            {
                // Lists keywords on FKKlicovaSlova_Uzivatele; each one points back here through
                // KlicovaSlova.Uzivatele, so setting that reference adds the keyword to this
                // collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KlicovaSlova>("SpravceZnalostiModel.FKKlicovaSlova_Uzivatele", "KlicovaSlova");
            }
            set
            {
                // A null assignment is ignored rather than clearing the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KlicovaSlova>("SpravceZnalostiModel.FKKlicovaSlova_Uzivatele", "KlicovaSlova", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKUdalosti_Uzivatele", "Udalosti")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Udalosti> Udalosti
        {
            get
            {
                // Udalosti and Udalosti1 both hold Udalosti entities but under different
                // associations, so an event may sit in both, one or neither, depending on which
                // association links it to this user.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Udalosti>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Udalosti");
            }
            set
            {
                // A null collection is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Udalosti>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Udalosti", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKUdalostiResil_Uzivatele", "Udalosti")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Udalosti> Udalosti1
        {
            get
            {
                // Uses FKUdalostiResil_Uzivatele, so its rows are kept apart from those in
                // Udalosti; adding an event to one collection does not add it to the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Udalosti>("SpravceZnalostiModel.FKUdalostiResil_Uzivatele", "Udalosti");
            }
            set
            {
                // Null is ignored, as in the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Udalosti>("SpravceZnalostiModel.FKUdalostiResil_Uzivatele", "Udalosti", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
