/*
 * Holds named groups of typed values (integer, double or string), each value carrying an integer
 * ID within its group. A controller keeps the list of groups. Each group can generate evenly
 * spaced scales, look values up by ID, find the minimum and maximum, sort, and export to a
 * DataTable or an XML document. A group's type decides which concrete value class it creates, so
 * the type must be set before values are created. After XML loading, the type is rebuilt from the
 * first stored value, because the type itself is not serialized.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Diagnostics;
using System.Xml.Serialization;
using FCA.CommonClasses;
using System.Data;
using System.IO;
using System.Text;

namespace FCA.TruthValues {
	#region TruthValuesController

	[Serializable]
	public class TruthValuesController : IXmlDeserializable {

		private List<TruthValuesGroup> m_Groups;

		public TruthValuesController() {
			m_Groups = new List<TruthValuesGroup>();
		}

		[XmlElement(ElementName = "TruthValuesGroups")]
		public List<TruthValuesGroup> TruthValuesGroup {
			get { return m_Groups; }
		}

		public int GroupCount {
			get {
				return m_Groups.Count;
			}
		}

		#region IXmlDeserializable Members

		/// <summary>
		/// The group's Typ is marked XmlIgnore, so after loading each group's type is rebuilt from
		/// the runtime class of its first value. An empty group falls back to String.
		/// </summary>
		void IXmlDeserializable.InitAfterDeserialize() {

			foreach ( TruthValuesGroup tvg in m_Groups ) {
				if ( tvg.ValuesCount > 0 ) {
					if ( tvg.TruthValues[0] is TruthValueConcrete<int> )
						tvg.Typ = TypeTruthValueEnum.Integer;
					else if ( tvg.TruthValues[0] is TruthValueConcrete<double> )
						tvg.Typ = TypeTruthValueEnum.Double;
					else
						tvg.Typ = TypeTruthValueEnum.String;
				} else
					tvg.Typ = TypeTruthValueEnum.String; 
			}
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Removal goes through List.Remove, so a group that is not in the list is ignored
		/// silently. If the same group was added twice, only the first occurrence is removed.
		/// </summary>
		public void DeleteGroup( TruthValuesGroup tvg ) {

			if ( tvg == null )
				throw new ArgumentNullException( "Nepřiřazená skupina pravdivostních hodnot" );

			m_Groups.Remove( tvg );
		}

		/// <summary>
		/// There is no duplicate check, so the same instance can be added more than once.
		/// </summary>
		public void AddGroup( TruthValuesGroup tvg ) {
			if ( tvg == null )
				throw new ArgumentNullException( "Nepřiřazená skupina pravdivostních hodnot" );

			m_Groups.Add( tvg );
		}

		#endregion
	}
	#endregion

	#region TruthValuesGroup
	/// <summary>
	/// Třída reprezentující skupinu pravdivostních hodnot.
	/// </summary>
	[Serializable]
	public class TruthValuesGroup : IXmlDeserializable, IDeserializationCallback {

		private List<TruthValue> m_TruthValues;
		/// <summary>
		/// Chooses the concrete class that CreateNewTruthValue builds and the branch taken by min,
		/// max and table export. It is String, the enum's first member, when the parameterless
		/// constructor is used.
		/// </summary>
		private TypeTruthValueEnum m_Typ;
		private string m_Name;
		private string m_Description;

		public string Description {
			get { return m_Description; }
			set { m_Description = value; }
		}

		public TruthValuesGroup() {

			m_TruthValues = new List<TruthValue>();
		}

		public TruthValuesGroup( string name, TypeTruthValueEnum typ ) : this() {

			m_Typ = typ;
			m_Name = name;
		}

		/// <summary>
		/// Factory metoda pro vytvoření objektu TruthValuesGroup
		/// </summary>
		/// <param name="name">jméno schématu pravdivostních hodnot</param>
		/// <param name="typ">typ pravdivostních hodnot</param>
		/// <param name="tvCount">počet pravdivostních hodnot</param>
		/// <param name="intervalFrom">hodnota počátku intervalu</param>
		/// <param name="intervalTo">hodnota konce intervalu</param>
		/// <param name="valuesRound">počet desetinných míst zaokrouhlení</param>
		public static TruthValuesGroup CreateTruthValueGroup<T>( string name, TypeTruthValueEnum typ, int tvCount, T intervalFrom, T intervalTo, int valuesRound ) {

			// Builds tvCount values from intervalFrom to intervalTo, both ends included. typ must
			// agree with T, because CreateNewTruthValue picks the class from typ and its Value
			// setter unboxes to exactly that type.
			if ( tvCount <= 1)
				throw new ArgumentException( "Počet pravdivostních hodnot musí být větší než 1" );

			if ( intervalFrom == null )
				throw new ArgumentNullException( "Hodnota počátku intervalu nesmí být nezadaná" );

			if ( intervalTo == null )
				throw new ArgumentNullException( "Hodnota konce intervalu nesmí být nezadaná" );

			TruthValuesGroup tvg = new TruthValuesGroup( name, typ );
			// After the decrement, tvCount is the number of gaps. The two ends plus tvCount-1
			// inner values from the loop give the requested count.
			tvCount--; // Rozložení se počítá pro tvCount-1

			// Only double and int are accepted for T; any other T throws below. String groups must
			// therefore be filled through CreateNewTruthValue.
			if ( typeof( T ) == typeof( double ) ) {

				// Equal ends pass this check and give a step of zero, so every value equals the
				// start.
				if ( Convert.ToDouble( intervalTo ) < Convert.ToDouble( intervalFrom ) )
					throw new ArgumentException( "Hodnota počátku intervalu pravdivostních hodnot je menší než konec intervalu" );

				double domainDistance = Convert.ToDouble( intervalTo ) - Convert.ToDouble( intervalFrom );
				// Example: 0.0 to 1.0, 5 values, valuesRound 2 gives 4 gaps with step 0.25,
				// producing 0, 0.25, 0.5, 0.75, 1.0. Inner values accumulate the rounded step, but
				// the last value is set to intervalTo exactly.
				double tvDistance = Math.Round( ( domainDistance / tvCount ), valuesRound );
				double tvValue = Convert.ToDouble( intervalFrom );

				TruthValue tv = null;
				// Each value is added before the next is created so that GetNextID sees it. IDs
				// for a new group come out as 2, 3, 4 and so on.
				tv = tvg.CreateNewTruthValue();
				tv.Value = intervalFrom;
				tvg.TruthValues.Add( tv );

				for ( int i = 1; i < tvCount; i++ ) {
					tvValue += tvDistance;
					tv = tvg.CreateNewTruthValue();
					tv.Value = tvValue;
					tvg.TruthValues.Add( tv );
				}

				tv = tvg.CreateNewTruthValue();
				tv.Value = intervalTo;
				tvg.TruthValues.Add( tv );

				return tvg;

			} else if ( typeof( T ) == typeof( int ) ) {

				if ( Convert.ToInt32( intervalTo ) < Convert.ToInt32( intervalFrom ) )
					throw new ArgumentException( "Hodnota počátku intervalu pravdivostních hodnot je menší než konec intervalu" );

				int domainDistance = Convert.ToInt32( intervalTo ) - Convert.ToInt32( intervalFrom );
				// Integer division pushes the remainder into the last gap. Example: 0 to 10 with 4
				// values gives 3 gaps with step 3, producing 0, 3, 6, 10.
				int tvDistance = domainDistance / tvCount;
				int tvValue = Convert.ToInt32( intervalFrom );

				TruthValue tv = null;
				tv = tvg.CreateNewTruthValue();
				tv.Value = intervalFrom;
				tvg.TruthValues.Add( tv );

				for ( int i = 1; i < tvCount; i++ ) {
					tvValue += tvDistance;
					tv = tvg.CreateNewTruthValue();
					tv.Value = tvValue;
					tvg.TruthValues.Add( tv );
				}

				tv = tvg.CreateNewTruthValue();
				tv.Value = intervalTo;
				tvg.TruthValues.Add( tv );

				return tvg;
			}
			else
				throw new ArgumentException( "Unsupported type of TruthValues: " + typeof( T ) );
		}

		/// <summary>
		/// Vygeneruje seznam pravdivostních hodnot v intervalu &lt;0,1&gt;
		/// </summary>
		/// <param name="tvCount">Počet generovaných pravdivstních hodnot</param>
		public static List<TruthValue> CreateTruthValues01( int tvCount ) {
			// Uses the same spacing as the double branch, but fixed to 0..1 with the step rounded
			// to 4 places, and returns a list not attached to any group. Example: 4 values give
			// step 0.3333, producing 0, 0.3333, 0.6666, 1.0.
			if (tvCount <= 1)
				throw new ArgumentException( "Počet pravdivostních hodnot musí být větší než 1" );

			List<TruthValue> tvList = new List<TruthValue>();
			tvCount--;
	
			// IDs here run from 1 to the requested count in list order, independent of GetNextID.
			int tvID = 1;
			double domainMax = 1.0;
			double tvDistance = Math.Round( ( domainMax / tvCount ), 4 );
			double tvValue = 0.0;

			TruthValue tv = null;
			tv = new TruthValueConcrete<double>();
			tv.Value = 0.0;
			tv.TruthValueOID = tvID++;
			tvList.Add( tv );

			for ( int i = 1; i < tvCount; i++ ) {
				tvValue += tvDistance;
				tv = new TruthValueConcrete<double>();
				tv.Value = tvValue;
				tv.TruthValueOID = tvID++;
				tvList.Add( tv );
			}

			tv = new TruthValueConcrete<double>();
			tv.Value = domainMax;
			tv.TruthValueOID = tvID++;
			tvList.Add( tv );

			return tvList;
		}

		#region Public Properties

		/// <summary>
		/// Not written to XML; InitAfterDeserialize derives it again from the stored values.
		/// </summary>
		[XmlIgnore]
		public TypeTruthValueEnum Typ  {
			get { return this.m_Typ; }
			set { this.m_Typ = value; }
		}

		[XmlElement(ElementName = "TruthValues")]
		public List<TruthValue> TruthValues {
			get { return this.m_TruthValues; }
		}

		[XmlAttribute(AttributeName = "Name")]
		public string Name {
			get { return m_Name == null ? string.Empty : m_Name; }
			set { this.m_Name = value; }
		}

		public int ValuesCount {
			get { return m_TruthValues.Count; }
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Takes the highest ID in the list, with 1 as the floor, and adds one. An empty group
		/// yields 2; IDs 5 and 3 yield 6. Values not yet in the list are not counted.
		/// </summary>
		private int GetNextID() {

			int maxID = 1;
			foreach ( TruthValue tv in m_TruthValues ) {
				if ( tv.TruthValueOID >= maxID )
					maxID = tv.TruthValueOID;
			}

			return ( maxID + 1 );
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Create new truth value and return a reference to it.
		/// </summary>
		/// <returns>New truth value need to set value.</returns>
		public TruthValue CreateNewTruthValue() {

			// The new value is not added to the list here. The caller must add it before creating
			// another, or both get the same ID. Its Value stays the type default until set.
			int oid = this.GetNextID();

			TruthValue tv = null;
			switch ( m_Typ ) {
				case TypeTruthValueEnum.String:
					tv = new TruthValueConcrete<string>();
					break;
				case TypeTruthValueEnum.Integer:
					tv = new TruthValueConcrete<int>();
					break;
				case TypeTruthValueEnum.Double:
					tv = new TruthValueConcrete<double>();
					break;
			}
			Debug.Assert( tv != null, "Pravdivostní hodnota není vytvořena" );

			tv.TruthValueOID = oid;
			return tv;
		}

		/// <summary>
		/// Deletes defined instance of TruthValue from TruthValueList.
		/// </summary>
		public void DeleteTruthValue( TruthValue tvalue ) {

			if ( tvalue == null )
				throw new ArgumentNullException( "Není předán objekt pravdivostní hodnoty k smazání" );

			// Remove relies on Equals, which the value classes do not override, so only the very
			// instance from the list matches. Another object with the same ID or Value raises the
			// exception.
			if ( ! m_TruthValues.Remove( tvalue ) )
				throw new Exception( "Požadovaný objekt pravdivostní hodnoty nelze smazat, protože neexistuje v seznamu" );
		}

		public override string ToString() {

			return string.Format( "{0} ({1}, {2})", Name, Typ.ToString(), ValuesCount );
		}
		#endregion

		#region IXmlDeserializable Members

		void IXmlDeserializable.InitAfterDeserialize() {
			// Only the first value is checked, so a list that mixes concrete classes takes the
			// type of its first element.
			if ( m_TruthValues.Count > 0 ) {
				TruthValue tv = m_TruthValues[0];
				if ( tv is TruthValueConcrete<int> )
					this.Typ = TypeTruthValueEnum.Integer;
				else if ( tv is TruthValueConcrete<double> )
					this.Typ = TypeTruthValueEnum.Double;
				else
					this.Typ = TypeTruthValueEnum.String;
			}
			else
				this.Typ = TypeTruthValueEnum.String;
		}
		#endregion

		/// <summary>
		/// Returns the text of the first value with that ID, or an empty string when none matches.
		/// The two methods below run the same search but return the raw value or the object, and
		/// null when nothing matches.
		/// </summary>
		public string FindItemByID( int oid ) {

			foreach ( TruthValue tv in this.m_TruthValues ) {
				if ( tv.TruthValueOID == oid ) {
					return tv.Value.ToString();
				}
			}

			return "";
		}

		public Object FindItemByIDObj( int oid ) {

			foreach ( TruthValue tv in this.m_TruthValues ) {
				if ( tv.TruthValueOID == oid ) {
					return tv.Value;
				}
			}

			return null;
		}

		public TruthValue FindTruthValueByID( int oid ) {

			foreach ( TruthValue tv in this.m_TruthValues ) {
				if ( tv.TruthValueOID == oid ) {
					return tv;
				}
			}

			return null;
		}

		/// <summary>
		/// Return the minimal truth value.
		/// </summary>
		public TruthValue GetMinTruthValue() {

			TruthValue tv = null;

			// Because of <=, ties go to the later item. String and empty groups return null. The
			// foreach casts every element to the double class, so an element of another class
			// throws InvalidCastException.
			if ( this.m_Typ == TypeTruthValueEnum.Double ) {

				double minValue = double.MaxValue;
				foreach ( TruthValueConcrete<double> tvx in this.m_TruthValues ) {
					if ( (double)tvx.Value <= minValue ) {
						minValue = (double)tvx.Value;
						tv = tvx; 
					}
				}
			}
			else if ( this.m_Typ == TypeTruthValueEnum.Integer ) {

				int minValue = Int32.MaxValue;
				foreach ( TruthValueConcrete<int> tvx in this.m_TruthValues ) {
					if ( (int)tvx.Value <= minValue ) {
						minValue = (int)tvx.Value;
						tv = tvx;
					}
				}
			}

			return tv;
		}

		/// <summary>
		/// Return the maximal truth value.
		/// </summary>
		public TruthValue GetMaxTruthValue() {

			TruthValue tv = null;

			// With >=, the last of several equal maxima wins; only Double and Integer groups are
			// searched, and any other type returns null.
			if ( this.m_Typ == TypeTruthValueEnum.Double ) {

				double maxValue = double.MinValue;
				foreach ( TruthValueConcrete<double> tvx in this.m_TruthValues ) {
					if ( (double)tvx.Value >= maxValue ) {
						maxValue = (double)tvx.Value;
						tv = tvx;
					}
				}
			}
			else if ( this.m_Typ == TypeTruthValueEnum.Integer ) {

				int maxValue = Int32.MinValue;
				foreach ( TruthValueConcrete<int> tvx in this.m_TruthValues ) {
					if ( (int)tvx.Value >= maxValue ) {
						maxValue = (int)tvx.Value;
						tv = tvx;
					}
				}
			}

			return tv;
		}

		public void SortMinMax() {
			// All three branches use the same comparer, which picks the comparison from each
			// element's runtime class. List.Sort is not stable, and XML order links and
			// GetOrderByValue follow list order, so sorting changes their results.
			if(this.m_Typ == TypeTruthValueEnum.String)
				this.m_TruthValues.Sort(new TVComparer<TruthValue>());
			else if ( this.m_Typ == TypeTruthValueEnum.Double )
				this.m_TruthValues.Sort(new TVComparer<TruthValue>());
			else
				this.m_TruthValues.Sort(new TVComparer<TruthValue>());
		}

		#region IDeserializationCallback Members

		public void OnDeserialization( object sender ) {
		}

		#endregion

		public DataTable GetTableTruthValues() {

			// An empty group yields null rather than an empty table. Otherwise the table has one
			// row per value in list order, and the Value column is typed by m_Typ.
			if ( m_TruthValues.Count == 0)
				return null;

			DataTable tTruthValue = new DataTable();
			tTruthValue.Columns.Add( "ID", typeof( System.Int32 ) );

			if ( m_Typ == TypeTruthValueEnum.Integer )
				tTruthValue.Columns.Add( "Value", typeof( System.Int32 ) );
			else if ( m_Typ == TypeTruthValueEnum.Double )
				tTruthValue.Columns.Add( "Value", typeof( System.Double ) );
			else if ( m_Typ == TypeTruthValueEnum.String )
				tTruthValue.Columns.Add( "Value", typeof( System.String ) );
			else
				throw new ArgumentException( "Neznámý typ pravdivostních hodnot: " + m_Typ.ToString() );

			foreach ( TruthValue tv in m_TruthValues ) {
				tTruthValue.Rows.Add( new object[] { tv.TruthValueOID, tv.Value } );
			}

			return tTruthValue;
		}

		/// <summary>
		/// Get XML presentation; its header declares utf-16, the encoding of the StringBuilder.
		/// </summary>
		public StringBuilder GetXmlPresentation() {

			StringBuilder sb = new StringBuilder();

			XmlWriterSettings writerSettings = new XmlWriterSettings();
			writerSettings.Indent = true;
			writerSettings.Encoding = Encoding.UTF8;

			// Writing into a StringBuilder produces UTF-16 text. The writer ignores the Encoding
			// setting for it, so the header declares utf-16 too.
			using ( XmlWriter writer = XmlWriter.Create( sb, writerSettings ) ) {

				writer.WriteStartDocument();
				// The document nests FCA, then TruthDegrees with name, count and ops attributes.
				// Inside that come a Comment, a Degrees list of id and Label pairs, and an Orders
				// list.
				writer.WriteStartElement( "FCA" );
				writer.WriteAttributeString( "version", "1.0" );

				writer.WriteStartElement( "TruthDegrees" );
				writer.WriteAttributeString( "name", Name == null ? string.Empty : Name );
				writer.WriteAttributeString( "count", XmlConvert.ToString( ValuesCount ) );
				writer.WriteAttributeString( "ops", "L" );
				writer.WriteElementString( "Comment", Description == null ? string.Empty : Description );
			
				writer.WriteStartElement( "Degrees" );
				foreach ( TruthValue tv in this.m_TruthValues ) {

					writer.WriteStartElement( "Degree" );
					writer.WriteAttributeString( "id", XmlConvert.ToString( tv.TruthValueOID ) );
					// The label is the plain ToString of the value, so doubles are formatted with
					// the current culture.
					writer.WriteElementString( "Label", tv.Value.ToString() );
					writer.WriteEndElement();
				}
				writer.WriteEndElement();

				// Order truth values
				writer.WriteStartElement("Orders");
				// Each Order links a value to its neighbours in list order, not by value, with -1
				// marking an end. IDs 2, 3, 4 give (-1, 3), (2, 4), (3, -1); a single value gives
				// (-1, -1); an empty group gives no Order.
				TruthValue[] tvArray = this.m_TruthValues.ToArray();
				for ( int x = 0; x < tvArray.Length; x++ ) {

					writer.WriteStartElement( "Order" );

					if ( x == 0 )
						writer.WriteAttributeString( "lessDegreeId", XmlConvert.ToString( -1 ) );
					else
						writer.WriteAttributeString( "lessDegreeId", XmlConvert.ToString( tvArray[x - 1].TruthValueOID ) );

					if ( x < (tvArray.Length - 1) )
						writer.WriteAttributeString( "greaterDegreeId", XmlConvert.ToString( tvArray[x + 1].TruthValueOID ) );
					else
						writer.WriteAttributeString( "greaterDegreeId", XmlConvert.ToString( -1 ) );

					writer.WriteEndElement();
				}
				writer.WriteEndElement();

				writer.WriteEndElement();
				writer.WriteEndElement();

				writer.WriteEndDocument();
				writer.Flush();
			}

			return sb;
		}

		/// <summary>
		/// Vytvoří kopii objektu TruthValuesGroup.
		/// </summary>
		public TruthValuesGroup Clone() {

			// Builds new value objects of the same concrete class and copies Value and ID. The
			// copy's list can then change without touching this group, and IDs are kept, not
			// renumbered.
			TruthValuesGroup tvg = new TruthValuesGroup();

			tvg.m_Description = this.m_Description;
			tvg.m_Typ = this.m_Typ;
			tvg.m_Name = this.m_Name;

			TruthValue tv = null;
			foreach ( TruthValue tvx in this.m_TruthValues ) {
				if ( tvx is TruthValueConcrete<string> )
					tv = new TruthValueConcrete<string>();
				else if ( tvx is TruthValueConcrete<int> )
					tv = new TruthValueConcrete<int>();
				else if ( tvx is TruthValueConcrete<double> )
					tv = new TruthValueConcrete<double>();

				// tv is not reset per item: an item of any other concrete type is skipped only
				// before the first copy is made; after that the last copy is set again and added.
				if ( tv != null ) {
					tv.Value = tvx.Value;
					tv.TruthValueOID = tvx.TruthValueOID;
					tvg.TruthValues.Add( tv );
				}
			}

			return tvg;
		}

		/// <summary>
		/// Vrátí pořadí pravdivostní hodnoty ve schématu TruthValuesGroup.
		/// Když není hodnota nalezena, vrací -1.
		/// </summary>
		public int GetOrderByValue( object value ) {

			// ValueString is compared through string.Equals(object), which is true only when value
			// is a string with the same characters. A boxed int or double never matches, so pass
			// the text form. Returns the zero-based index, or -1.
			return this.m_TruthValues.FindIndex(delegate(TruthValue tv){ return tv.ValueString.Equals(value); });

		}
	}
	#endregion


	/// <summary>
	/// Picks the comparison from x's runtime class only and casts y's value to the same type, so
	/// both arguments must share one concrete class. Strings compare case-insensitively with
	/// current-culture rules.
	/// </summary>
	internal class TVComparer<T> : IComparer<T> {

		#region IComparer<T> Members

		public int Compare( T x, T y ) {

			TruthValue tvx = x as TruthValue;
			TruthValue tvy = y as TruthValue;

			if ( x.GetType() == typeof(TruthValueConcrete<string>)) {
				return new CaseInsensitiveComparer().Compare((string)tvx.Value, (string)tvy.Value);
			} else if(x.GetType() == typeof(TruthValueConcrete<int>)) {
				if ( (int)tvx.Value < (int)tvy.Value)
					return -1;
				else if( (int)tvx.Value > (int)tvy.Value)
					return 1;
				else
					return 0;
			} else if ( x.GetType() == typeof(TruthValueConcrete<double>)) {
				if ( (double)tvx.Value < (double)tvy.Value )
					return -1;
				else if ( (double)tvx.Value > (double)tvy.Value )
					return 1;
				else
					return 0;			
			}
			else {
				// typeof(T) is the declared type argument, TruthValue when called from SortMinMax,
				// not the element's runtime class.
				throw new ArgumentException("Neznámý typ pravdivostní hodnoty: "+typeof( T ).Name);
			}
		}

		#endregion
	}

	#region TruthValue

	/// <summary>
	/// Abstraktní třída pro uchování konkrétní pravdivostní hodnoty.
	/// </summary>
	[Serializable]
	[XmlInclude( typeof( TruthValueConcrete<string> ) )]
	[XmlInclude( typeof( TruthValueConcrete<int> ) )]
	[XmlInclude( typeof( TruthValueConcrete<double> ) )]
	public abstract class TruthValue  {

		/// <summary>
		/// Identifies a value within its group; the Find methods, the table and the XML export all
		/// use it.
		/// </summary>
		private int m_TruthValueOID;

		#region IValue Members

		[XmlIgnore]
		public abstract Object Value {
			get;
			set;
		}

		/// <summary>
		/// Vytvoří kopii objektu TruthValue.
		/// </summary>
		public abstract TruthValue Clone();

		#endregion

		#region ITruthValue Members

		[XmlAttribute(AttributeName = "ID")]
		public int TruthValueOID {
			get { return this.m_TruthValueOID; }
			set { this.m_TruthValueOID = value; }
		}

		/// <summary>
		/// Hodnota pravdivostní hodnoty vyjádřená prostřednictvím ToString.
		/// </summary>
		public string ValueString {
			// Convert.ToString gives an empty string for a null Value.
			get { return Convert.ToString( this.Value ); }
		}

		#endregion
	}
	#endregion 

	#region TruthValueConcrete

	/// <summary>
	///	Generická třída implementující konkrétní typ pravdivostní hodnoty.
	/// </summary>
	[Serializable]
	public class TruthValueConcrete<T> : TruthValue {

		private T m_Value;

		#region Public Constructors

		public TruthValueConcrete( T value ) {
			this.m_Value = value;
		}

		public TruthValueConcrete() {}
		#endregion

		#region Public properts

		[XmlIgnore]
		public override Object Value {
			get {
				return this.m_Value;
			}
			set {
				// The cast unboxes, which requires exactly T. For example, a boxed int assigned to
				// a double value throws InvalidCastException instead of converting.
				this.m_Value = (T)value;
			}
		}

		#endregion

		#region Public Methods

		public override string ToString() {
			return m_Value.ToString();
		}

		public override TruthValue Clone() {

			// Copies ID and Value into a new instance of the same concrete class.
			return new TruthValueConcrete<T>() { TruthValueOID = this.TruthValueOID, Value = this.Value };
		}
		#endregion
	}
	#endregion

	/// <summary>
	/// String is the first member, so it is the value of any Typ never set; member order also fixes
	/// each member's integer value.
	/// </summary>
	public enum TypeTruthValueEnum {

		String, Integer, Double
	}

	

}
