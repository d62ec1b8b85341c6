/*
 * Lists the Contact of every profile XML file in Profile.ProfileFolder, rereading the folder on
 * each drop-down. Selected loads the file for the chosen contact, and selection changes are
 * reported with that contact string.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RRCControls
{
  public partial class ProfilesCombo : UserControl
  {
    public event EventHandler<ProfileComboArguments> SelectChanged;

    public ProfilesCombo()
    {
      InitializeComponent();
      ReloadFiles();
    }

    public Profile Selected
    {
      get
      {
        try
        {
          string inputFile = File.ReadAllText(Profile.GetProfileFileName((string)comboBoxProfile.SelectedItem));
          return Profile.DeserializeObject(inputFile);
        }
        catch (Exception)
        {
        }
        // Any exception while reading or deserializing gives an empty new Profile instead of
        // failing.
        return new Profile();
      }
      set { comboBoxProfile.SelectedItem = value.Contact; }
    }

    void ReloadFiles()
    {
      // Clear resets the selection, so it is saved here and restored after refilling by matching
      // the same contact string.
      object selected = comboBoxProfile.SelectedItem;
      comboBoxProfile.Items.Clear();

      string[] files = Directory.GetFiles(Profile.ProfileFolder, "*.xml");

      for ( int i = 0; i < files.Length; i++ )
      {
        string inputFile = File.ReadAllText(files[i]);

        Profile profile = Profile.DeserializeObject(inputFile);
        comboBoxProfile.Items.Add(profile.Contact);
      }
      comboBoxProfile.SelectedItem = selected;
    }

    private void comboBoxProfile_DropDown(object sender, EventArgs e)
    {
      ReloadFiles();
    }

    private void comboBoxProfile_SelectedIndexChanged(object sender, EventArgs e)
    {
      EventHandler<ProfileComboArguments> handler = SelectChanged;
      if ( handler != null )
        handler(this, new ProfileComboArguments((string)comboBoxProfile.SelectedItem));
    }
  }
}
