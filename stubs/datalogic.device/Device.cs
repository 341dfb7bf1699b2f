/* File:           Device.cs
 * System:         stubs
 * Project:        datalogic.device
 *
 * Description:
 *
 * Stand-in for the terminal's device SDK, which exists only on the terminal.
 * The terminal's identity comes from the environment variables DEVICE_NAME,
 * DEVICE_SERIAL_NUMBER, DEVICE_IMAGE_VERSION and DEVICE_MAC_ADDRESS, and the
 * keyboard state and resets are written to standard output, one line a call.
 */

using System;

namespace datalogic.device
{
  public class Device
  {
    public bool GetName(out string name)
    {
      name = Environment.GetEnvironmentVariable("DEVICE_NAME");
      return name != null;
    }

    public bool GetSerialNumber(out string serialNumber)
    {
      serialNumber = Environment.GetEnvironmentVariable("DEVICE_SERIAL_NUMBER");
      return serialNumber != null;
    }

    public bool GetWinImageVersion(ref string version)
    {
      return Read("DEVICE_IMAGE_VERSION", ref version);
    }

    public bool WiFiGetMacAddress(ref string macAddress)
    {
      return Read("DEVICE_MAC_ADDRESS", ref macAddress);
    }

    public void KeybdSetState(int state)
    {
      Console.WriteLine("KeybdSetState: 0x" + state.ToString("X8"));
    }

    public void ResetTerm(bool cold)
    {
      Console.WriteLine("ResetTerm: " + (cold ? "cold" : "warm"));
    }

    private static bool Read(string variable, ref string value)
    {
      string found = Environment.GetEnvironmentVariable(variable);
      if (found == null)
      {
        return false;
      }
      value = found;
      return true;
    }
  }
}
