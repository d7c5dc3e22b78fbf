using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Zalterix.SpectroConnect;
using Zalterix.SpectroDens.DeviceSettingsPlugin;

/// <summary>Starts the device settings plug-in the way the example host does and shows its view in a form.</summary>
internal sealed class DeviceStart : ViewStart<DeviceSettingsView>
{
    public const string DEV = "/WORKDATA/SETTINGS/DEVICE/";

    public DeviceStart(Action<PlugInHost> setup = null) : base(setup, 700, 600)
    {
        View.Activate = true;
        // Mono's file dialogs start on the desktop folder, which this machine may not have
        Field<FileDialog>("openHexFile").InitialDirectory = Path.GetTempPath();
        Field<FileDialog>("saveScreenshotDialog").InitialDirectory = Path.GetTempPath();
    }

    public object Atom(string key) { return WorkData.GetAtomValue(DEV + key); }

    /// <summary>Runs a handler or method of the view that the designer wires or the view calls.</summary>
    public object Call(string name, params object[] args)
    {
        try { return typeof(DeviceSettingsView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(View, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    public void Click(string handler) { Call(handler, View, EventArgs.Empty); }

    /// <summary>A password-protected archive as the update/upgrade files are (zip -P with the password in the code).</summary>
    public static string Archive(string name, params string[] membersAndTexts)
    {
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "-" + name);
        using (ZipOutputStream zip = new ZipOutputStream(File.Create(file)))
        {
            zip.Password = "<UPDATE_ARCHIVE_PASSWORD>";
            for (int i = 0; i < membersAndTexts.Length; i += 2)
            {
                zip.PutNextEntry(new ZipEntry(membersAndTexts[i]));
                byte[] data = System.Text.Encoding.ASCII.GetBytes(membersAndTexts[i + 1]);
                zip.Write(data, 0, data.Length);
            }
        }
        return file;
    }

    /// <summary>Intel-HEX firmware whose image carries "FWVERSION=version".</summary>
    public static string Hex(string version)
    {
        List<byte> image = new List<byte>(System.Text.Encoding.ASCII.GetBytes("FWVERSION=" + version + "\0"));
        for (int i = 0; i < 256; i++) image.Add((byte)(i * 7));
        List<string> lines = new List<string> { Record(0, 4, new byte[] { 0, 0 }) };
        for (int a = 0; a < image.Count; a += 16) lines.Add(Record(a, 0, image.Skip(a).Take(16).ToArray()));
        lines.Add(Record(0, 1, new byte[0]));
        return string.Join("\r\n", lines) + "\r\n";
    }

    private static string Record(int address, int type, byte[] data)
    {
        List<byte> r = new List<byte> { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type };
        r.AddRange(data);
        r.Add((byte)(-r.Sum(b => b) & 0xFF));
        return ":" + string.Concat(r.Select(b => b.ToString("X2")));
    }
}
