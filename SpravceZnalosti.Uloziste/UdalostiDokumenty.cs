using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SpravceZnalosti.Uloziste
{
    [EdmEntityTypeAttribute(NamespaceName="SpravceZnalostiModel", Name="UdalostiDokumenty")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class UdalostiDokumenty : EntityObject
    {
        public static UdalostiDokumenty New()
        {
            UdalostiDokumenty udalostiDokumenty = new UdalostiDokumenty();
            udalostiDokumenty.OID = SpravceZnalostiDAO.GenerateID<UdalostiDokumenty>(u => u.UdalostiDokumenty, f => f.OID);
            return udalostiDokumenty;
        }
        
        public static UdalostiDokumenty CreateUdalostiDokumenty(int oID)
        {
            UdalostiDokumenty udalostiDokumenty = new UdalostiDokumenty();
            udalostiDokumenty.OID = oID;
            return udalostiDokumenty;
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

        private string _Soubor;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Soubor
        {
            get
            {
                return _Soubor;
            }
            set
            {
                ReportPropertyChanging("Soubor");
                _Soubor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Soubor");
            }
        }

        private string _TypSouboru;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string TypSouboru
        {
            get
            {
                return _TypSouboru;
            }
            set
            {
                ReportPropertyChanging("TypSouboru");
                _TypSouboru = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TypSouboru");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SpravceZnalostiModel", "FKDokumenty_Udalosti", "Udalosti")]
        public Udalosti Udalosti
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("SpravceZnalostiModel.FKDokumenty_Udalosti", "Udalosti").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("SpravceZnalostiModel.FKDokumenty_Udalosti", "Udalosti").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Udalosti> UdalostiReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Udalosti>("SpravceZnalostiModel.FKDokumenty_Udalosti", "Udalosti");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Udalosti>("SpravceZnalostiModel.FKDokumenty_Udalosti", "Udalosti", value);
                }
            }
        }
    }
}
