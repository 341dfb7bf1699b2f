/*
 * Tests DeviceSpecific against the Device class, which reads the terminal's identity from DEVICE_
 * environment variables and writes keyboard state and resets to standard output. Each test sets
 * the variables it needs, and xUnit calls Dispose after every test, so no model name leaks into
 * the next one. Output captures those writes, and FormMainTests reuses it. Mode reads keyboard
 * modes that leave no output.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

public class DeviceSpecificTests : IDisposable
{
  static readonly string[] Variables =
    { "DEVICE_NAME", "DEVICE_SERIAL_NUMBER", "DEVICE_IMAGE_VERSION", "DEVICE_MAC_ADDRESS" };

  public void Dispose()
  {
    foreach (string variable in Variables)
    {
      // Setting a variable to null removes it, so Device getters report false again.
      Environment.SetEnvironmentVariable(variable, null);
    }
  }

  // Calls the action with the given model name and returns what the device stand-in wrote.
  static string OnModel(string name, Action action)
  {
    Environment.SetEnvironmentVariable("DEVICE_NAME", name);
    return Output(action);
  }

  internal static string Output(Action action)
  {
    TextWriter console = Console.Out;
    StringWriter output = new StringWriter();
    Console.SetOut(output);
    try
    {
      action();
    }
    finally
    {
      // Restoring in finally keeps later output out of the discarded writer even when the action
      // throws.
      Console.SetOut(console);
    }
    // WriteLine ends lines with \r\n on Windows; dropping \r lets expectations use \n alone.
    return output.ToString().Replace("\r", "");
  }

  // Reads a keyboard mode back through DeviceSpecific's own driver declaration.
  static bool Mode(string getter)
  {
    // The getters are private and static, hence NonPublic and a null target. A wrong name makes
    // GetMethod return null and the call throw.
    return (bool)typeof(DeviceSpecific)
      .GetMethod(getter, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
  }

  [Fact]
  public void KeyboardModesFollowTheModel()
  {
    // On the Memor X3, alpha-on with true writes 0x200, plain alpha-on writes 0, and alpha-off
    // writes 1.
    Assert.Equal("KeybdSetState: 0x00000200\n",
      OnModel("Datalogic Memor X3", () => DeviceSpecific.KeyboardAlphaModeOn(true)));
    Assert.Equal("KeybdSetState: 0x00000000\n", OnModel("Datalogic Memor X3", DeviceSpecific.KeyboardAlphaModeOn));
    Assert.Equal("KeybdSetState: 0x00000001\n", OnModel("Datalogic Memor X3", DeviceSpecific.KeyboardAlphaModeOff));

    // The Skorpio writes nothing checked here, and its alpha-on sets yellow mode, not alpha mode.
    OnModel("Datalogic Skorpio", DeviceSpecific.KeyboardAlphaModeOn);
    Assert.True(Mode("DLKBD_GetYellowMode"));
    Assert.False(Mode("DLKBD_GetAlphaMode"));
    OnModel("Datalogic Skorpio", DeviceSpecific.KeyboardAlphaModeOff);
    Assert.False(Mode("DLKBD_GetYellowMode"));

    OnModel("Datalogic Memor", () => DeviceSpecific.KeyboardAlphaModeOn(false));
    Assert.True(Mode("DLKBD_GetAlphaMode"));
    Assert.False(Mode("DLKBD_GetYellowMode"));

    // With no model nothing is written, and the alpha mode set by the Memor call above stays on.
    Assert.Equal("", OnModel(null, DeviceSpecific.KeyboardAlphaModeOff));
    Assert.True(Mode("DLKBD_GetAlphaMode"));
    OnModel("Datalogic Memor", DeviceSpecific.KeyboardAlphaModeOff);
    Assert.False(Mode("DLKBD_GetAlphaMode"));
  }

  [Fact]
  public void GoodBeepPlaysBeepWav()
  {
    // A second of 8 kHz 8-bit mono: longer than the one buffer that the speaker stand-in holds
    // back until the player closes.
    const int Samples = 8000;
    using (BinaryWriter wav = new BinaryWriter(File.Create("beep.wav")))
    {
      // A 44-byte PCM header at 8000 Hz, 8-bit mono, then 8000 bytes of silence.
      wav.Write("RIFF".ToCharArray()); wav.Write(36 + Samples); wav.Write("WAVEfmt ".ToCharArray());
      wav.Write(16); wav.Write((short)1); wav.Write((short)1); wav.Write(8000); wav.Write(8000);
      wav.Write((short)1); wav.Write((short)8); wav.Write("data".ToCharArray()); wav.Write(Samples);
      wav.Write(new byte[Samples]);
    }
    // Deleting first means only output from this beep can pass the wait.
    File.Delete("sound.raw");

    DeviceSpecific.GoodBeep();

    FileInfo raw = new FileInfo("sound.raw");
    // Play returns at once, so this polls up to 50 times 100 ms, five seconds in all.
    for (int wait = 0; wait < 50 && !(raw.Exists && raw.Length > 0); wait++)
    {
      Thread.Sleep(100);
      raw.Refresh();
    }
    Assert.True(raw.Length > 0);
  }

  [Fact]
  public void DeviceInformationComesFromTheDevice()
  {
    string name, serialNumber, imageVersion, macAddress;
    // Dispose cleared DEVICE_NAME, so no model is found.
    Assert.False(DeviceSpecific.GetDeviceModelName(out name));

    Environment.SetEnvironmentVariable("DEVICE_NAME", "Datalogic Memor");
    Environment.SetEnvironmentVariable("DEVICE_SERIAL_NUMBER", "S123");
    Environment.SetEnvironmentVariable("DEVICE_IMAGE_VERSION", "1.2.3");
    Environment.SetEnvironmentVariable("DEVICE_MAC_ADDRESS", "00:11:22:33:44:55");
    Assert.True(DeviceSpecific.GetDeviceModelName(out name));
    Assert.True(DeviceSpecific.GetSerialNumber(out serialNumber));
    DeviceSpecific.GetWinImageVersion(out imageVersion);
    Assert.True(DeviceSpecific.GetMACAddressString(out macAddress));
    Assert.Equal(new[] { "Datalogic Memor", "S123", "1.2.3", "00:11:22:33:44:55" },
      new[] { name, serialNumber, imageVersion, macAddress });
  }
}
