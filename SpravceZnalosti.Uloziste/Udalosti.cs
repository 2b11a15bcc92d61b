/*
 * Udalosti is an Entity Framework ObjectContext entity that maps to the model type of the same
 * name. Its scalar properties wrap private fields and report every write to the change tracker
 * through ReportPropertyChanging and ReportPropertyChanged. Its navigation properties hold no
 * fields; each one asks the RelationshipManager for a relationship name and target role. Those
 * names match the ones used by Uzivatele.Udalosti, Uzivatele.Udalosti1 and
 * UdalostiDokumenty.Udalosti, which is what joins the two ends of each link. New instances come
 * either from New, which draws a key from SpravceZnalostiDAO, or from CreateUdalosti, which takes
 * the key and the required values.
 */
using System;
using System.ComponentModel;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SpravceZnalosti.Uloziste
{
    /// <summary>
    /// The namespace and name here must match the entity type in the model metadata or mapping
    /// fails; IsReference=true makes DataContract serialization keep object identity, so cycles
    /// such as event to user to events can be serialized.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="Udalosti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Udalosti : EntityObject
    {
        /// <summary>
        /// Only the key is set here, from SpravceZnalostiDAO.GenerateID with the Udalosti set and
        /// the OID selector; Datum stays DateTime.MinValue and ZkracenyPopis stays null, so the
        /// caller must assign both required values.
        /// </summary>
        public static Udalosti New()
        {
            Udalosti udalosti = new Udalosti();
            udalosti.OID = SpravceZnalostiDAO.GenerateID<Udalosti>(m => m.Udalosti, f => f.OID);
            return udalosti;
        }
        
        /// <summary>
        /// Values pass through the property setters, so change notifications run and a null
        /// zkracenyPopis throws ConstraintException from SetValidValue.
        /// </summary>
        public static Udalosti CreateUdalosti(int oID, global::System.DateTime datum, string zkracenyPopis)
        {
            Udalosti udalosti = new Udalosti();
            udalosti.OID = oID;
            udalosti.Datum = datum;
            udalosti.ZkracenyPopis = zkracenyPopis;
            return udalosti;
        }

        /// <summary>
        /// Entity key backing field, marked by EntityKeyProperty=true on the property below.
        /// </summary>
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
                // Assigning the same key again returns without notifications, so rewriting an
                // unchanged key on a tracked entity raises no events.
                if (_OID == value) return;
                // Changing must come before the field is written so the tracker can capture the
                // old value; Changed after the write records the new one.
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
                // Unlike OID there is no equality check, so assigning the same date still raises
                // both notifications.
                _Datum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Datum");
            }
        }

        private string _ZkracenyPopis;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // The false argument makes null invalid, matching IsNullable=false: a null short
                // description throws ConstraintException here rather than at save time.
                _ZkracenyPopis = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ZkracenyPopis");
            }
        }

        private string _PopisUdalosti;
        [EdmScalarPropertyAttribute(IsNullable=true)]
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
                // The true argument accepts null, as the column is nullable.
                _PopisUdalosti = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PopisUdalosti");
            }
        }

        private string _Reseni;
        [EdmScalarPropertyAttribute(IsNullable=true)]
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
        [EdmScalarPropertyAttribute(IsNullable=true)]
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

        /// <summary>
        /// Nullable state value; null means no state has been stored.
        /// </summary>
        private Nullable<int> _Stav;
        [EdmScalarPropertyAttribute(IsNullable=true)]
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

        /// <summary>
        /// Nullable date, left null until a value is assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _DatumReseni;
        [EdmScalarPropertyAttribute(IsNullable=true)]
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

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKKlicovaSlovaUd_Udalost", "KlicovaSlovaUdalosti")]
        public EntityCollection<KlicovaSlovaUdalosti> KlicovaSlovaUdalosti
        {
            get
            {
                // Returns the collection of KlicovaSlovaUdalosti rows on the
                // FKKlicovaSlovaUd_Udalost relationship; the setter ignores null and otherwise
                // hands the given collection to InitializeRelatedCollection.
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

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKUdalosti_Uzivatele", "Uzivatele")]
        public Uzivatele Uzivatele
        {
            get
            {
                // Reads through the EntityReference, so the result is null when no user is linked
                // or the reference has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Uzivatele").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Uzivatele").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Uzivatele> UzivateleReference
        {
            get
            {
                // Exposes the reference object itself, for calls such as Load or for setting the
                // related EntityKey without a loaded user; Browsable(false) hides it from
                // designers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Uzivatele");
            }
            set
            {
                // A null assignment is ignored, so the existing reference object stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Uzivatele>("SpravceZnalostiModel.FKUdalosti_Uzivatele", "Uzivatele", value);
                }
            }
        }

        /// <summary>
        /// A second, separate user link on FKUdalostiResil_Uzivatele; on the user side it pairs
        /// with Uzivatele.Udalosti1, not with Uzivatele.Udalosti.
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
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Uzivatele> Uzivatele1Reference
        {
            get
            {
                // Reference object for the FKUdalostiResil_Uzivatele link, used the same way as
                // UzivateleReference.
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
        /// Documents attached to this event on FKDokumenty_Udalosti; each UdalostiDokumenty item
        /// points back here through its Udalosti property.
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
                // A null assignment leaves the current collection unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UdalostiDokumenty>("SpravceZnalostiModel.FKDokumenty_Udalosti", "UdalostiDokumenty", value);
                }
            }
        }
    }
}
