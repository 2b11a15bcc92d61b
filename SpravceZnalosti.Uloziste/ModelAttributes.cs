using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using SpravceZnalosti.Uloziste;

// The model SpravceZnalostiModel: its entity classes and the associations their navigation properties name.
[assembly: EdmSchema]
[assembly: EdmRelationship("SpravceZnalostiModel", "FKKlicovaSlova_Uzivatele", "Uzivatele", RelationshipMultiplicity.One, typeof(Uzivatele), "KlicovaSlova", RelationshipMultiplicity.Many, typeof(KlicovaSlova))]
[assembly: EdmRelationship("SpravceZnalostiModel", "FKKlicovaSlovaUd_KlicoveSlovo", "KlicovaSlova", RelationshipMultiplicity.One, typeof(KlicovaSlova), "KlicovaSlovaUdalosti", RelationshipMultiplicity.Many, typeof(KlicovaSlovaUdalosti))]
[assembly: EdmRelationship("SpravceZnalostiModel", "FKKlicovaSlovaUd_Pravdivost", "PravdivostniHodnoty", RelationshipMultiplicity.One, typeof(PravdivostniHodnoty), "KlicovaSlovaUdalosti", RelationshipMultiplicity.Many, typeof(KlicovaSlovaUdalosti))]
[assembly: EdmRelationship("SpravceZnalostiModel", "FKKlicovaSlovaUd_Udalost", "Udalosti", RelationshipMultiplicity.One, typeof(Udalosti), "KlicovaSlovaUdalosti", RelationshipMultiplicity.Many, typeof(KlicovaSlovaUdalosti))]
[assembly: EdmRelationship("SpravceZnalostiModel", "FKUdalosti_Uzivatele", "Uzivatele", RelationshipMultiplicity.One, typeof(Uzivatele), "Udalosti", RelationshipMultiplicity.Many, typeof(Udalosti))]
[assembly: EdmRelationship("SpravceZnalostiModel", "FKUdalostiResil_Uzivatele", "Uzivatele", RelationshipMultiplicity.ZeroOrOne, typeof(Uzivatele), "Udalosti", RelationshipMultiplicity.Many, typeof(Udalosti))]
[assembly: EdmRelationship("SpravceZnalostiModel", "FKDokumenty_Udalosti", "Udalosti", RelationshipMultiplicity.One, typeof(Udalosti), "UdalostiDokumenty", RelationshipMultiplicity.Many, typeof(UdalostiDokumenty))]
