/*
 * Checks the RRCControls widgets, each hosted in a shown form, plus the mode terminators and
 * embedded resources. The registry test and the profile test change shared state, a machine
 * registry key and a process environment variable. Parallel runs are therefore turned off, and
 * both tests restore what they changed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using RRCControls;
using Rentavan;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ControlsTests
{
    /// <summary>
    /// Showing the form creates the control's handle. Disposing the returned form in a using block
    /// also disposes the hosted control.
    /// </summary>
    static Form Host(Control control)
    {
        Form form = new Form();
        form.Controls.Add(control);
        form.Show();
        return form;
    }

    [Fact]
    public void ComModeSelector_StartsInactive_SelectsByPrefix_KeepsSelectionOnNoMatch()
    {
        ComModeSelector selector = new ComModeSelector();
        using (Host(selector))
        {
            Assert.Equal("0 - Inactive", selector.GetSelected());
            int changes = 0;
            selector.SelectChanged += delegate { changes++; };

            // Choosing by prefix: "2" matches "2 - ICOM CI-V" and raises SelectChanged once.
            selector.Select("2");
            Assert.Equal("2 - ICOM CI-V", selector.GetSelected());
            Assert.Equal(1, changes);

            // No item matches, so the earlier selection stays.
            selector.Select("no such mode");
            Assert.Equal("2 - ICOM CI-V", selector.GetSelected());
        }
    }

    [Fact]
    public void ComPortSelector_ListsRegistryPorts_FindsByNameAndNumber()
    {
        const string keyName = @"HARDWARE\DEVICEMAP\SERIALCOMM";
        // This is the same key ComEnumerator reads, so these values become "VCP0 (COM12)" and
        // "Serial1 (COM3)". Writing under HKEY_LOCAL_MACHINE needs rights to do so.
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(keyName))
        {
            key.SetValue(@"\Device\VCP0", "COM12");
            key.SetValue(@"\Device\Serial1", "COM3");
        }
        try
        {
            ComPortSelector selector = new ComPortSelector();
            using (Host(selector))
            {
                selector.FindAndSelect("Serial1 (COM3)");
                Assert.Equal("Serial1 (COM3)", selector.PortName);
                Assert.Equal(3, selector.PortNumber);

                // Finding by number: 12 picks the port whose COM part is COM12.
                selector.FindAndSelect(12);
                Assert.Equal("VCP0 (COM12)", selector.PortName);
                Assert.Equal(12, selector.PortNumber);

                selector.SelectNothing();
                Assert.Equal(0, selector.PortNumber);
            }
        }
        finally
        {
            // Only the two added values are removed; the key itself is left in place.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName, true))
            {
                key.DeleteValue(@"\Device\VCP0");
                key.DeleteValue(@"\Device\Serial1");
            }
        }
    }

    [Fact]
    public void LedBar_ShowsSegmentsForValueInsideBelowAndAboveRange()
    {
        LedBar bar = new LedBar();
        using (Host(bar))
        {
            // Counts the bar's visible child controls, one per lit segment: 40 lights 6, a value
            // below the range lights none, and one above it lights all 16.
            Func<int> shown = () => bar.Controls.Cast<Control>().Count(led => led.Visible);
            bar.Value = 40;
            Assert.Equal(6, shown());
            bar.Value = -10;
            Assert.Equal(0, shown());
            bar.Value = 150;
            Assert.Equal(16, shown());
        }
    }

    [Fact]
    public void ProfilesCombo_ListsProfilesSortedByContact_SelectedReadsChosenFile()
    {
        // On Unix, .NET takes ApplicationData from XDG_CONFIG_HOME, so pointing it at a fresh temp
        // folder gives ProfileFolder an empty Profiles directory.
        string appData = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        try
        {
            File.WriteAllText(Profile.GetProfileFileName("Zulu"), "<Profile><Contact>Zulu</Contact></Profile>");
            File.WriteAllText(Profile.GetProfileFileName("Alpha"), "<Profile><Contact>Alpha</Contact></Profile>");
            ProfilesCombo profiles = new ProfilesCombo();
            using (Host(profiles))
            {
                ComboBox combo = (ComboBox)profiles.Controls[0];
                // Zulu is written first but Alpha is listed first, so items are sorted by contact.
                Assert.Equal(new object[] { "Alpha", "Zulu" }, combo.Items.Cast<object>());
                Assert.Null(profiles.Selected.Contact);

                combo.SelectedIndex = 1;
                Assert.Equal("Zulu", profiles.Selected.Contact);

                // Raises the drop-down event through reflection; the chosen profile must still
                // read Zulu afterwards.
                typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
                Assert.Equal("Zulu", profiles.Selected.Contact);
            }
        }
        finally
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            Directory.Delete(folder, true);
        }
    }

    [Theory]
    [InlineData(ComModes.Mode.ICOM_CI_V, "FD")]
    [InlineData(ComModes.Mode.Kenwood, "3B")]
    [InlineData(ComModes.Mode.CharTimeout, "")]
    public void ComModes_Mode2Terminator(ComModes.Mode mode, string terminator)
    {
        Assert.Equal(terminator, ComModes.Mode2Terminator(mode));
    }

    [Fact]
    public void Resources_GivesBitmapAndIcon()
    {
        Assert.IsType<Bitmap>(RRCControls.Resources.Led);
        Assert.IsType<Icon>(RRCControls.Resources.mb);
    }
}
