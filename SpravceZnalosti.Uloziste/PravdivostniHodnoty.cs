/*
 * Defines PravdivostniHodnoty, an entity holding a key OID and a single-precision Hodnota, with a
 * collection of the KlicovaSlovaUdalosti rows that point to it. New() draws the key from
 * SpravceZnalostiDAO.GenerateID, while CreatePravdivostniHodnoty takes both the key and the value
 * from the caller. Setters report each change to the owning context in the same order as the other
 * entities.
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
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="PravdivostniHodnoty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PravdivostniHodnoty : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PravdivostniHodnoty object.
        /// </summary>
        public static PravdivostniHodnoty New()
        {
            // The key counter is kept per entity type, so OIDs here advance separately from those
            // of KlicovaSlova or Uzivatele; Hodnota starts at 0 until it is set.
            return new PravdivostniHodnoty()
            {
                    OID = SpravceZnalostiDAO.GenerateID(m => m.PravdivostniHodnoty, f => f.OID),
            };
        }

        /// <summary>
        /// Create a new PravdivostniHodnoty object with its required properties.
        /// </summary>
        public static PravdivostniHodnoty CreatePravdivostniHodnoty(global::System.Int32 oID, global::System.Single hodnota)
        {
            // Both values go through their setters, so each raises its own change reports even
            // though the object is not yet attached to a context.
            return new PravdivostniHodnoty()
            {
                    OID = oID,
                    Hodnota = hodnota,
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
                    // Only OID has this equality check; Hodnota reports every assignment, even of
                    // the same number.
                    if (_OID == value) return;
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
        /// There are no comments for Hodnota in the schema.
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
                    // No range check on the value is made in this class; only an implementation of
                    // the partial OnHodnotaChanging hook could reject a value.
                    this.OnHodnotaChanging(value);
                    this.ReportPropertyChanging("Hodnota");
                    _Hodnota = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Hodnota");
                    this.OnHodnotaChanged();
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
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_Pravdivost", "KlicovaSlovaUdalosti")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<KlicovaSlovaUdalosti> KlicovaSlovaUdalosti
        {
            get
            {
                // Lists the link rows on FKKlicovaSlovaUd_Pravdivost; the same rows reach this
                // object through their PravdivostniHodnoty property. The collection may be empty
                // until it is loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KlicovaSlovaUdalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Pravdivost", "KlicovaSlovaUdalosti");
            }
            set
            {
                // Null leaves the existing collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KlicovaSlovaUdalosti>("SpravceZnalostiModel.FKKlicovaSlovaUd_Pravdivost", "KlicovaSlovaUdalosti", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
