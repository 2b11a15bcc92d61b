/*
 * Defines KlicovaSlovaUdalosti, an entity whose only scalar is its key OID. It ties together one
 * KlicovaSlova, one PravdivostniHodnoty and one Udalosti through three separate associations. Each
 * link has a pair of properties: one gives the related entity itself, and one gives the
 * EntityReference object, which is what callers load or inspect. New() gets its key from
 * SpravceZnalostiDAO.GenerateID under a counter kept for this type alone, separate from the
 * counters of the other entities. Neither factory sets any link, so callers attach them after
 * creation.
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
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="KlicovaSlovaUdalosti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KlicovaSlovaUdalosti : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new KlicovaSlovaUdalosti object.
        /// </summary>
        public static KlicovaSlovaUdalosti New()
        {
            // The first call in a process reads this table's highest OID, or 0 when it is empty,
            // and adds one; later calls only add one to the cached value until
            // SpravceZnalostiDAO.ZapomenoutKlice clears it.
            return new KlicovaSlovaUdalosti()
            {
                    OID = SpravceZnalostiDAO.GenerateID(m => m.KlicovaSlovaUdalosti, f => f.OID),
            };
        }

        /// <summary>
        /// Create a new KlicovaSlovaUdalosti object with its required properties.
        /// </summary>
        public static KlicovaSlovaUdalosti CreateKlicovaSlovaUdalosti(global::System.Int32 oID)
        {
            // Takes the key as given; with oID 0 the OID setter sees an unchanged value and
            // returns at once, so no change is reported.
            return new KlicovaSlovaUdalosti()
            {
                    OID = oID,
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
                    // Skips the hooks and reports when the key already has this value.
                    if (_OID == value) return;
                    this.OnOIDChanging(value);
                    this.ReportPropertyChanging("OID");
                    // SetValidValue for an int returns the value unchanged; the call keeps this
                    // setter in the same pattern as the null-checked string setters.
                    _OID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("OID");
                    this.OnOIDChanged();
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
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public KlicovaSlova KlicovaSlova
        {
            get
            {
                // Reads the KlicovaSlova end of FKKlicovaSlovaUd_KlicoveSlovo; the result is null
                // until that end is set or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KlicovaSlova>("SpravceZnalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova").Value;
            }
            // Assigning replaces the single related keyword, and through the association this row
            // also shows up in the new keyword's KlicovaSlovaUdalosti collection.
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
                // Null is ignored and the current reference object is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KlicovaSlova>("SpravceZnalostiModel.FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public PravdivostniHodnoty PravdivostniHodnoty
        {
            get
            {
                // The PravdivostniHodnoty end has its own association,
                // FKKlicovaSlovaUd_Pravdivost, whose many side is
                // PravdivostniHodnoty.KlicovaSlovaUdalosti.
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
                // As with the other reference setters, a null argument changes nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PravdivostniHodnoty>("SpravceZnalostiModel.FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_Udalost", "Udalosti")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public Udalosti Udalosti
        {
            get
            {
                // Udalosti is reached over FKKlicovaSlovaUd_Udalost; like the other two references
                // it returns null while the related row is neither set nor loaded.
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
                // Returns the EntityReference itself, so callers can test IsLoaded or call Load
                // before reading Udalosti.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Udalost", "Udalosti");
            }
            set
            {
                // A null value leaves the existing Udalosti reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Udalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Udalost", "Udalosti", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
