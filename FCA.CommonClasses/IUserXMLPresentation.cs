namespace FCA.CommonClasses
{
  /// <summary>
  /// A class that writes itself as the XML document the user exchanges.
  /// </summary>
  public interface IUserXMLPresentation
  {
    System.Text.StringBuilder GetXmlPresentation();
  }
}
