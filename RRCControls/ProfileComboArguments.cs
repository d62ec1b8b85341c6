/*
 * Carries the contact string of the profile chosen in ProfilesCombo to SelectChanged handlers.
 */
using System;

namespace RRCControls
{
  public class ProfileComboArguments : EventArgs
  {
    string contact;

    public ProfileComboArguments(string contact)
    {
      this.contact = contact;
    }

    public string Contact
    {
      get { return contact; }
      set { contact = value; }
    }
  }
}
