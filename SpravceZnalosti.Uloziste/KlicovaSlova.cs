/*
 * Defines the KlicovaSlova entity. It is a tracked row with an integer key OID, an entry time
 * KdyZadal, a required Nazev, an optional Popis and a Standardni flag, plus links to one Uzivatele
 * and to many KlicovaSlovaUdalosti. New() draws the next key from SpravceZnalostiDAO.GenerateID,
 * which reads the store's highest OID once per process and then counts up in memory, while
 * CreateKlicovaSlova takes the key from the caller. Every scalar setter runs the same sequence of
 * partial hook, changing report, validated store, changed report and hook, so the owning object
 * context sees each edit. Navigation properties keep no fields of their own and go through the
 * relationship manager by association and role name.
 */
namespace SpravceZnalosti.Uloziste
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="KlicovaSlova")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KlicovaSlova : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new KlicovaSlova object.
        /// </summary>
        public static KlicovaSlova New()
        {
            // The key is set before any other property. With an empty table GenerateID yields 1;
            // if the highest stored OID is 41, the first call yields 42 and the next 43, with no
            // second query.
            return new KlicovaSlova()
            {
                    OID = SpravceZnalostiDAO.GenerateID(m => m.KlicovaSlova, f => f.OID),
            };
        }

        /// <summary>
        /// Create a new KlicovaSlova object with its required properties.
        /// </summary>
        public static KlicovaSlova CreateKlicovaSlova(global::System.Int32 oID, global::System.DateTime kdyZadal, global::System.String nazev, global::System.Boolean standardni)
        {
            // Leaves the GenerateID counter untouched, so the key is whatever the caller passes;
            // Popis stays null, which its nullable mapping allows.
            return new KlicovaSlova()
            {
                    OID = oID,
                    KdyZadal = kdyZadal,
                    Nazev = nazev,
                    Standardni = standardni,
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
                    // An equal key returns here without hooks or change reports; the other setters
                    // in this class have no such check and report every assignment, even of the
                    // same value.
                    if (_OID == value) return;
                    // The hook and the changing report run before the field is stored and the
                    // changed report after it, so listeners see the old value first and the new
                    // one second.
                    this.OnOIDChanging(value);
                    this.ReportPropertyChanging("OID");
                    _OID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("OID");
                    this.OnOIDChanged();
            }
        }
        private global::System.Int32 _OID;
        partial void OnOIDChanging(global::System.Int32 value);
        partial void OnOIDChanged();
    
        /// <summary>
        /// There are no comments for KdyZadal in the schema.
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
                    // Unlike OID, assigning the value the property already holds still runs both
                    // hooks and both change reports.
                    this.OnKdyZadalChanging(value);
                    this.ReportPropertyChanging("KdyZadal");
                    _KdyZadal = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("KdyZadal");
                    this.OnKdyZadalChanged();
            }
        }
        private global::System.DateTime _KdyZadal;
        partial void OnKdyZadalChanging(global::System.DateTime value);
        partial void OnKdyZadalChanged();
    
        /// <summary>
        /// There are no comments for Nazev in the schema.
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
                    this.OnNazevChanging(value);
                    this.ReportPropertyChanging("Nazev");
                    // Passing false marks Nazev as required, so a null makes the helper throw; by
                    // then OnNazevChanging and the changing report have already run, but the field
                    // keeps its old value.
                    _Nazev = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Nazev");
                    this.OnNazevChanged();
            }
        }
        private global::System.String _Nazev;
        partial void OnNazevChanging(global::System.String value);
        partial void OnNazevChanged();
    
        /// <summary>
        /// There are no comments for Popis in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Popis
        {
            get
            {
                return _Popis;
            }
            set
            {
                    this.OnPopisChanging(value);
                    this.ReportPropertyChanging("Popis");
                    // Popis is mapped as nullable, so true lets null through and stores it as
                    // given.
                    _Popis = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Popis");
                    this.OnPopisChanged();
            }
        }
        private global::System.String _Popis;
        partial void OnPopisChanging(global::System.String value);
        partial void OnPopisChanged();
    
        /// <summary>
        /// There are no comments for Standardni in the schema.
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
                    this.OnStandardniChanging(value);
                    this.ReportPropertyChanging("Standardni");
                    // Standardni is a plain bool, so an entity built by New() starts with it false
                    // until it is set.
                    _Standardni = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Standardni");
                    this.OnStandardniChanged();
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
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlova_Uzivatele", "Uzivatele")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public Uzivatele Uzivatele
        {
            get
            {
                // Returns the user on the FKKlicovaSlova_Uzivatele association; the result is null
                // when none is set or it has not been loaded.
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
                // Null is ignored, so the reference already held by the relationship manager stays
                // in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Uzivatele>("SpravceZnalostiModel.FKKlicovaSlova_Uzivatele", "Uzivatele", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlovaUdalosti")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<KlicovaSlovaUdalosti> KlicovaSlovaUdalosti
        {
            get
            {
                // Comes from the relationship manager under FKKlicovaSlovaUd_KlicoveSlovo, the
                // association that KlicovaSlovaUdalosti.KlicovaSlova walks from the other end, so
                // adding a link row here and setting its KlicovaSlova describe the same
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KlicovaSlovaUdalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlovaUdalosti");
            }
            set
            {
                // A null collection is skipped rather than clearing the existing one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KlicovaSlovaUdalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlovaUdalosti", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
