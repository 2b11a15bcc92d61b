// Stand-in: System.Data.SQLite.Linq 1.0.115.5 builds its provider manifest through
// SQLiteConnection.ParseConnectionString(string, bool, bool), which System.Data.SQLite 2.0.4 no
// longer has. This adapter hands every call to the real SQLiteProviderServices but builds the
// manifest itself (ISO8601 dates, unspecified kind). SQLiteFactory finds it through the setting
// TypeName_SQLiteProviderServices in System.Data.SQLite.dll.config and reads its field Instance.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace EntityOnSQLite
{
  public sealed class SQLiteProviderServicesAdapter : DbProviderServices
  {
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
    private static readonly Assembly Linq = Assembly.Load("System.Data.SQLite.Linq");
    private static readonly SQLiteProviderServicesAdapter Instance = new SQLiteProviderServicesAdapter();
    private readonly DbProviderServices m_Real =
      (DbProviderServices)Linq.GetType("System.Data.SQLite.Linq.SQLiteProviderServices").GetField("Instance", Any).GetValue(null);

    protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
    {
      return (DbCommandDefinition)m_Real.GetType().GetMethod("CreateDbCommandDefinition", Any)
        .Invoke(m_Real, new object[] { providerManifest, commandTree });
    }

    protected override string GetDbProviderManifestToken(DbConnection connection)
    {
      return m_Real.GetProviderManifestToken(connection);
    }

    protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
    {
      Type type = Linq.GetType("System.Data.SQLite.Linq.SQLiteProviderManifest");
      object manifest = FormatterServices.GetUninitializedObject(type);
      XmlReader reader = (XmlReader)type.GetMethod("GetProviderManifest", Any).Invoke(null, null);
      type.BaseType.GetConstructor(Any, null, new[] { typeof(XmlReader) }, null).Invoke(manifest, new object[] { reader });
      FieldInfo format = type.GetField("_dateTimeFormat", Any);
      format.SetValue(manifest, Enum.ToObject(format.FieldType, 1)); // ISO8601
      type.GetField("_dateTimeKind", Any).SetValue(manifest, DateTimeKind.Unspecified);
      type.GetField("_dateTimeFormatString", Any).SetValue(manifest, null);
      type.GetField("_binaryGuid", Any).SetValue(manifest, false);
      return (DbProviderManifest)manifest;
    }
  }
}
