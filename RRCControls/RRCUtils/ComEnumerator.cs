using System.Collections.Generic;
using Microsoft.Win32;

namespace RRCUtils
{
  /// <summary>
  /// A serial port, named as the device's last part with the port in brackets: "VCP0 (COM12)".
  /// </summary>
  public class Com
  {
    string name;

    public Com(string name)
    {
      this.name = name;
    }

    public string Name
    {
      get { return name; }
    }
  }

  public static class ComEnumerator
  {
    /// <summary>
    /// The machine's serial ports, from HKEY_LOCAL_MACHINE\HARDWARE\DEVICEMAP\SERIALCOMM: each value
    /// is named by its device (\Device\VCP0) and holds its port (COM12). No key gives an empty list.
    /// </summary>
    public static List<Com> Ports
    {
      get
      {
        List<Com> ports = new List<Com>();
        using ( RegistryKey key = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM") )
        {
          if ( key != null )
          {
            foreach ( string device in key.GetValueNames() )
              ports.Add(new Com(device.Substring(device.LastIndexOf('\\') + 1) + " (" + key.GetValue(device) + ")"));
          }
        }
        return ports;
      }
    }
  }
}
