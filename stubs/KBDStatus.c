/* File:           KBDStatus.c
 * System:         stubs
 * Project:        KBDStatus
 *
 * Description:
 *
 * Stand-in for KBDStatus.dll, the terminal's keyboard driver. It keeps the
 * alpha and the yellow mode in memory. Each bool of the driver's calls is
 * marshalled as an int, and a setter returns 1.
 */

static int alphaMode;
static int yellowMode;

int DLKBD_GetAlphaMode(void)
{
  return alphaMode;
}

int DLKBD_SetAlphaMode(int onOrOff)
{
  alphaMode = onOrOff;
  return 1;
}

int DLKBD_GetYellowMode(void)
{
  return yellowMode;
}

int DLKBD_SetYellowMode(int onOrOff)
{
  yellowMode = onOrOff;
  return 1;
}
