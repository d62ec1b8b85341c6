/*
 * A drop-down control listing the names from ComEnumerator.Ports, filled once at construction.
 * Entries are picked by exact name or by port number, and are read back as the name or as a number
 * parsed from after the name's last "COM". Selection changes in the inner list are re-raised as
 * SelectChanged, with this control as sender and null arguments.
 */
using System;
using System.Windows.Forms;
using RRCUtils;

namespace RRCControls
{
  public partial class ComPortSelector : UserControl
  {
    public event EventHandler SelectChanged;

    public ComPortSelector()
    {
      InitializeComponent();
      Initialize();
    }

    void Initialize()
    {
      foreach ( Com com in ComEnumerator.Ports )
        combo.Items.Add(com.Name);
    }

    public void SelectNothing()
    {
      // Index -1 clears the selection, and Text is emptied too.
      combo.SelectedIndex = -1;
      combo.Text = string.Empty;
    }

    public void FindAndSelect(string portName)
    {
      for ( int i = 0; i < combo.Items.Count; i++)
      {
        string container = (string)combo.Items[i];

        if ( container != null && container.Length > 0 )
        {
          // There is no break after a match, so if a name appears twice the last one wins; no
          // match leaves the selection unchanged.
          if ( container == portName )
            combo.SelectedIndex = i;
        }
      }
    }

    public void FindAndSelect(int portNumber)
    {
      for (int i = 0; i < combo.Items.Count; i++)
      {
        string container = (string)combo.Items[i];

        if (container != null && container.Length > 0)
        {
          int comPosition = container.LastIndexOf("COM");
          if (comPosition != -1)
          {
            // Keeps what follows "COM" and drops one trailing character, so "Port (COM12)" becomes
            // "12)" and then "12"; a non-numeric remainder makes Convert.ToInt32 throw.
            container = container.Substring(comPosition + 3);
            container = container.Remove(container.Length - 1);

            if (Convert.ToInt32(container) == portNumber)
            {
              combo.SelectedIndex = i;
              return;
            }
          }
        }
      }
    }

    public string ToolTip
    {
      set
      {
        toolTip.SetToolTip(this, value);
        toolTip.SetToolTip(combo, value);
      }
    }

    public string PortName
    {
      get { return (string)combo.SelectedItem; }
    }

    public int PortNumber
    {
      get
      {
        string container = (string)combo.SelectedItem;

        if (container != null && container.Length > 0)
        {
          int comPosition = container.LastIndexOf("COM");
          if ( comPosition != -1 )
          {
            container = container.Substring(comPosition + 3);
            container = container.Remove(container.Length - 1);
            return Convert.ToInt32(container);
          }
        }

        // Returns 0 when nothing is selected or the name has no "COM".
        return 0;
      }
    }

    void OnSelectChanged(object sender, EventArgs e)
    {
      EventHandler handler = SelectChanged;
      if ( handler != null )
        handler(this, null);
    }
  }
}
