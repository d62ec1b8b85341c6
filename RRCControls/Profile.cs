using System;
using System.IO;
using System.Xml.Serialization;

namespace RRCControls
{
  /// <summary>
  /// A saved profile, kept as &lt;Contact&gt;.xml in ProfileFolder.
  /// </summary>
  public class Profile
  {
    string contact;

    public Profile()
    {
    }

    public string Contact
    {
      get { return contact; }
      set { contact = value; }
    }

    /// <summary>
    /// The Profiles folder under the user's application data folder, created when missing.
    /// </summary>
    public static string ProfileFolder
    {
      get
      {
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Profiles");
        Directory.CreateDirectory(folder);
        return folder;
      }
    }

    public static string GetProfileFileName(string contact)
    {
      return Path.Combine(ProfileFolder, contact + ".xml");
    }

    public static Profile DeserializeObject(string xml)
    {
      XmlSerializer serializer = new XmlSerializer(typeof(Profile));
      using ( StringReader reader = new StringReader(xml) )
        return (Profile)serializer.Deserialize(reader);
    }
  }
}
