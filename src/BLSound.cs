/* File:           BLSound.cs
 * System:         Common
 * Project:        Common
 * 
 * Description:   
 * 
 * Plays a wave file, the sound behind DeviceSpecific's beeps.
 */

using System.Media;


/// <summary>
/// A wave file to play. Play starts it and returns at once.
/// </summary>
public class BLSound
{
    private string fileName;

    public BLSound(string fileName)
    {
      this.fileName = fileName;
    }

    public void Play()
    {
      SoundPlayer player = new SoundPlayer(fileName);
      player.Play();
    }
  }
