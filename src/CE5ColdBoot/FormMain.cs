/*
 * Presents a full-screen menu of device restart actions and runs the chosen one, either from a
 * command-line argument at load time or from a button chosen by click, Enter or a digit key. The
 * constructor stores the argument and the Load handler checks it before the user can act. Every
 * input path funnels into the DoMenuItem routines, which hand off to DeviceSpecific. All three
 * buttons share one set of handlers and are told apart by comparing the sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CE5ColdBoot
{
  public partial class FormMain : Form
  {
    /// <summary>
    /// Holds the argument only when exactly one is given; any other count leaves it empty, so
    /// neither Load check matches and the menu is shown.
    /// </summary>
    private String CmdLineParam = "";

    public FormMain(string[] args)
    {
      InitializeComponent();
      
      if (args.Length == 1)
      {
        CmdLineParam = args[0];
      }
    }

    private void FormMain_Load(object sender, EventArgs e)
    {
      // ToUpper makes the match case-insensitive, so "warm" or "Warm" also triggers it; the return
      // keeps a match from falling through.
      if (CmdLineParam.ToUpper() == "WARM")
      {
        DoMenuItem1();
        return;
      }
      if (CmdLineParam.ToUpper() == "COLD")
      {
        DoMenuItem2();
        return;
      }

    }
    #region Menu item routines

    private void DoMenuItem1()
    {
      DeviceSpecific.WarmBoot();
    }

    private void DoMenuItem2()
    {
      DeviceSpecific.ColdBoot();
    }

    private void DoMenuItem3()
    {
      DeviceSpecific.CleanBoot();
    }
    #endregion Menu item routines

    private void btnMenuItem1_Click(object sender, EventArgs e)
    {
      if (sender == btnMenuItem1) { DoMenuItem1(); return; }
      if (sender == btnMenuItem2) { DoMenuItem2(); return; }
      if (sender == btnMenuItem3) { DoMenuItem3(); return; }
    }

    #region Event handlers for buttons
    private void btnMenuItem1_GotFocus(object sender, EventArgs e)
    {
      ((Button)sender).ForeColor = Color.Blue;
    }

    private void btnMenuItem1_LostFocus(object sender, EventArgs e)
    {
      ((Button)sender).ForeColor = Color.FromKnownColor(KnownColor.ControlText);
    }

    /// <summary>
    /// Enter runs the focused button's action and Escape closes the form, which ends
    /// Application.Run.
    /// </summary>
    private void btnMenuItem1_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        if (sender == btnMenuItem1) { DoMenuItem1(); return; }
        if (sender == btnMenuItem2) { DoMenuItem2(); return; }
        if (sender == btnMenuItem3) { DoMenuItem3(); return; }
      }
      else if (e.KeyCode == Keys.Escape) { this.Close(); }
    }

    /// <summary>
    /// A digit typed while any button has focus moves focus to the matching button, and DoEvents
    /// lets the GotFocus colour change repaint before the reset starts.
    /// </summary>
    private void btnMenuItem1_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '1')
      {
        btnMenuItem1.Focus();
        Application.DoEvents();
        DoMenuItem1();
        return;
      }
      if (e.KeyChar == '2')
      {
        btnMenuItem2.Focus();
        Application.DoEvents();
        DoMenuItem2();
        return;
      }
      if (e.KeyChar == '3')
      {
        btnMenuItem3.Focus();
        Application.DoEvents();
        DoMenuItem3();
        return;
      }
    }
    #endregion Event handlers for buttons
  }
}
