/* File:           DeviceSpecific.cs
 * System:         Common
 * Project:        Common
 * 
 * Description:   
 * 
 * This file contains device specific function calls that may not be part of the
 * .NET compact framework.
 * 
 * This file is intended to be brought into  the project by reference rather than
 * copying the file into  the project. The intent is that this file will be 
 * maintained in a version controlled master copy.
 */

using System.IO;
using System.Runtime.InteropServices;


/// <summary>
/// Static wrappers over the datalogic.device.Device library and KBDStatus.dll; each method creates
/// its own Device object rather than sharing one.
/// </summary>
public class DeviceSpecific
{
    #region device model names
    /// <summary>
    /// The keyboard routines compare these names to GetDeviceModelName's result by exact string
    /// equality, so any other spelling or case falls to the default branch.
    /// </summary>
    private const string DevNameMemor = "Datalogic Memor";
    private const string DevNameMemorX3 = "Datalogic Memor X3";
    private const string DevNameSkorpio = "Datalogic Skorpio";
    #endregion

    public const string DataPath = @"\Backup\BLData\";

    #region Keyboard Constants, for normal models and X3 devices respectively
    /// <summary>
    /// Bit masks for the state word passed to KeybdSetState on the X3; the lock bit needs unchecked
    /// because 0x80000000 is above int's maximum.
    /// </summary>
    private const int KEYBDSTATE_NUMERIC_BIT = 0x0001;
    private const int KEYBDSTATE_BLUE_BIT = 0x0100;
    private const int KEYBDSTATE_CAPSLOCK_BIT = 0x0200;
    private const int KEYBDSTATE_YELLOW_BIT = 0x0800;
    private const int KEYBDSTATE_MOUSE_BIT = 0x1000;
    private const int KEYBDSTATE_BLUE_TOGGLE_BIT = 0x20000000;
    private const int KEYBDSTATE_YELLOW_TOGGLE_BIT = 0x40000000;
    private const int KEYBDSTATE_LOCK_BIT = unchecked((int)0x80000000);
    private const uint KEYBDSTATE_ERROR = 0xFFFFFFFF;
    #endregion

    #region KB_DLL function declarations

    /// <summary>
    /// These are resolved from KBDStatus.dll on the device when first called; the callers below
    /// ignore their bool results.
    /// </summary>
    [DllImport("KBDStatus.dll")]
    private static extern bool DLKBD_GetAlphaMode();

    [DllImport("KBDStatus.dll")]
    private static extern bool DLKBD_SetAlphaMode(bool OnOrOff);

    [DllImport("KBDStatus.dll")]
    private static extern bool DLKBD_GetYellowMode();

    [DllImport("KBDStatus.dll")]
    private static extern bool DLKBD_SetYellowMode(bool OnOrOff);

    [DllImport("KBDStatus.dll")]
    private static extern bool DLKBD_GetBlueMode();

    [DllImport("KBDStatus.dll")]
    private static extern bool DLKBD_SetBlueMode(bool OnOrOff);

    #endregion KB_DLL function declarations

    #region KB_DLL functions

    public static void ScannerEnable()
    {
    }

    public static void ScannerDisable()
    {
    }

    /// <summary>
    /// Picks the mechanism by model: the X3 gets a full keyboard state word, the Skorpio uses
    /// yellow mode, and any other model uses alpha mode. If the name can't be read, nothing is
    /// changed. UpperCase matters only on the X3, where true writes 0x0200 (caps lock) and false
    /// writes 0, clearing every bit.
    /// </summary>
    public static void KeyboardAlphaModeOn(bool UpperCase)
    {
      string DeviceModelName;
      if (DeviceSpecific.GetDeviceModelName(out DeviceModelName))
      {
        if (DeviceModelName == DevNameMemorX3)
        {
          datalogic.device.Device device = new datalogic.device.Device();
          int state = 0;
          if (UpperCase)
          {
            state |= KEYBDSTATE_CAPSLOCK_BIT;
          }
          device.KeybdSetState(state);
        }
        else if (DeviceModelName == DevNameSkorpio)
        {
          DLKBD_SetYellowMode(true);
        }
        else
        {
          DLKBD_SetAlphaMode(true);
        }
      }
    }
    /// <summary>
    /// Acts like the overload with UpperCase false: on the X3 it writes 0, clearing both the
    /// numeric and caps-lock bits.
    /// </summary>
    public static void KeyboardAlphaModeOn()
    {
      string DeviceModelName;
      if (DeviceSpecific.GetDeviceModelName(out DeviceModelName))
      {
        if (DeviceModelName == DevNameMemorX3)
        {
          datalogic.device.Device device = new datalogic.device.Device();
          int state = 0;
          device.KeybdSetState(state);
        }
        else if (DeviceModelName == DevNameSkorpio)
        {
          DLKBD_SetYellowMode(true);
        }
        else
        {
          DLKBD_SetAlphaMode(true);
        }
      }
    }

    /// <summary>
    /// Undoes the alpha-mode calls; on the X3 it writes 0x0001, which sets the numeric bit and
    /// clears every other state bit, caps lock included.
    /// </summary>
    public static void KeyboardAlphaModeOff()
    {
      string DeviceModelName;
      if (DeviceSpecific.GetDeviceModelName(out DeviceModelName))
      {
        if (DeviceModelName == DevNameMemorX3)
        {
          datalogic.device.Device device = new datalogic.device.Device();
          int state = 0;
          state |= KEYBDSTATE_NUMERIC_BIT;
          device.KeybdSetState(state);
        }
        else if (DeviceModelName == DevNameSkorpio)
        {
          DLKBD_SetYellowMode(false);
        }
        else
        {
          DLKBD_SetAlphaMode(false);
        }
      }
    }
    #endregion KB_DLL functions

    #region sounds

    /// <summary>
    /// Each sound method builds a new BLSound for one file name and plays it.
    /// </summary>
    public static void GoodBeep()
    {
      BLSound blSound = new BLSound(@"beep.wav");
      blSound.Play();
    }

    public static void BadBeep()
    {
    }

    public static void MediumBeep()
    {
      BLSound blSound = new BLSound(@"Asterisk.wav");
      blSound.Play();
    }
   
    public static void DoErrorSound()
    {
      BLSound blSound = new BLSound(@"critical.wav");
      blSound.Play();
    }

    public static void DoWarningSound()
    {
      BLSound blSound = new BLSound(@"exclam.wav");
      blSound.Play();
    }

    public static void DoInfoSound()
    {
      BLSound blSound = new BLSound(@"asterisk.wav");
      blSound.Play();
    }

    public static void DoQuestionSound()
    {
      BLSound blSound = new BLSound(@"question.wav");
      blSound.Play();
    }

    #endregion sounds

    #region device attributes

    /// <summary>
    /// Returns the library's success flag; the keyboard routines skip all changes when this is
    /// false.
    /// </summary>
    public static bool GetDeviceModelName(out string DeviceModelName)
    {
      datalogic.device.Device device = new datalogic.device.Device();
      return device.GetName(out DeviceModelName);
    }

    public static bool GetDeviceModelNb(out string DeviceModelNb)
    {
      DeviceModelNb = "GetDeviceModelNb Function not implemented";
      return true;
    }

    public static bool GetSerialNumber(out string SerialNumber)
    {
      datalogic.device.Device device = new datalogic.device.Device();
      return device.GetSerialNumber(out SerialNumber);
    }

    /// <summary>
    /// The out value is set to empty first because it is passed by ref, which needs an assigned
    /// variable; if the library leaves it unchanged, the caller gets an empty string.
    /// </summary>
    public static void GetWinImageVersion(out string WinImageVersion)
    {
      WinImageVersion = "";
      datalogic.device.Device device = new datalogic.device.Device();
      device.GetWinImageVersion(ref WinImageVersion);
    }

    /// <summary>
    /// Starts the program and returns without waiting for it to exit or keeping the Process.
    /// </summary>
    public static void LaunchScannerConfigApp()
    {
      System.Diagnostics.Process process = new System.Diagnostics.Process();
      process.StartInfo.Arguments = "";
      process.StartInfo.FileName = @"\Windows\BarcodeSetup.exe";
      process.Start();
    }

    public static int GetBatteryLevelPercent()
    {
      return 0;
    }
  #endregion  device attributes

    #region Barcode and Wifi

    public static bool SetScannerToVeldeNiaDefaults()
    {
      return true;
    }

    public static bool EnableGS1128Symbology()
    {
      return true;
    }

    public static bool GetMACAddressString(out string MACAddrStr)
    {
      // Assigned before the call for the same ref reason as GetWinImageVersion; the bool result
      // comes straight from the library.
      MACAddrStr = "";
      datalogic.device.Device device = new datalogic.device.Device();
      return device.WiFiGetMacAddress(ref MACAddrStr);
    }

    public static void LaunchWiFiConfigApp()
    {
      System.Diagnostics.Process process = new System.Diagnostics.Process();
      process.StartInfo.Arguments = "";
      process.StartInfo.FileName = @"\Windows\BarcodeSetup.exe";
      process.Start();
    }
    #endregion Barcode and Wifi

    #region Warm and Cold boot

    /// <summary>
    /// The flag passed to ResetTerm is the only difference between the two boots: false here for
    /// warm, true in ColdBoot for cold.
    /// </summary>
    public static void WarmBoot()
    {
      datalogic.device.Device device = new datalogic.device.Device();
      device.ResetTerm(false);
    }

    public static void ColdBoot()
    {
      datalogic.device.Device device = new datalogic.device.Device();
      device.ResetTerm(true);
    }

    public static void CleanBoot()
    {
    }
    #endregion  Warm and Cold boot
  }
