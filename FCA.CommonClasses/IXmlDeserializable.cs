namespace FCA.CommonClasses
{
  /// <summary>
  /// A class that rebuilds what XML does not carry once it has been read back.
  /// </summary>
  public interface IXmlDeserializable
  {
    void InitAfterDeserialize();
  }
}
