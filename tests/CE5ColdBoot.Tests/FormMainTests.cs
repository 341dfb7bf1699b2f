using System;
using System.Reflection;
using System.Windows.Forms;
using CE5ColdBoot;
using Xunit;

public class FormMainTests
{
  // Shows the form as Program does, runs the action once it is up, then closes it, and returns
  // what the device stand-in wrote meanwhile.
  static string Run(string[] args, Action<FormMain> action)
  {
    return DeviceSpecificTests.Output(() =>
    {
      FormMain form = new FormMain(args);
      form.Shown += (sender, e) => { action(form); form.Close(); };
      Application.Run(form);
    });
  }

  // Focuses the button and raises its KeyDown or KeyPress event as a key on it would.
  static void Press(FormMain form, string button, string method, EventArgs key)
  {
    Control control = form.Controls[button];
    control.Focus();
    typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
      .Invoke(control, new object[] { key });
  }

  [Fact]
  public void WarmBootButtonClickWarmBoots()
  {
    Assert.Equal("ResetTerm: warm\n",
      Run(new string[0], form => ((Button)form.Controls["btnMenuItem1"]).PerformClick()));
  }

  [Fact]
  public void KeyTwoAndEnterOnColdBootButtonColdBoot()
  {
    Assert.Equal("ResetTerm: cold\n",
      Run(new string[0], form => Press(form, "btnMenuItem1", "OnKeyPress", new KeyPressEventArgs('2'))));
    Assert.Equal("ResetTerm: cold\n",
      Run(new string[0], form => Press(form, "btnMenuItem2", "OnKeyDown", new KeyEventArgs(Keys.Return))));
  }

  [Theory]
  [InlineData("ResetTerm: warm\n", "warm")]
  [InlineData("ResetTerm: cold\n", "Cold")]
  [InlineData("", "reboot")]
  [InlineData("", "WARM", "COLD")]
  public void ArgumentResetsDuringLoad(string expected, params string[] args)
  {
    bool shown = false;
    Assert.Equal(expected, Run(args, form => shown = form.Visible));
    Assert.True(shown);
  }

  [Fact]
  public void EscapeClosesTheForm()
  {
    bool open = true;
    Run(new string[0], form =>
    {
      Press(form, "btnMenuItem1", "OnKeyDown", new KeyEventArgs(Keys.Escape));
      open = form.Visible;
    });
    Assert.False(open);
  }
}
