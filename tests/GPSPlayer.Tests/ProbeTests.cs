using System.Windows.Forms; using Xunit;
namespace GPSPlayer.Tests {
public class ProbeTests {
  [Fact] public void Msg() {
    var t = UI.WithDialogs(() => MessageBox.Show("hello there", "Hint"));
    Assert.Equal(new[] { "hello there" }, t);
  }
  [Fact] public void Main() {
    MainForm m = null;
    UI.Run(() => { m = AppCore.WindowLayoutManager.GetInstance().GetMainForm(); m.basedir = "/tmp/gpstest/"; m.Show(); UI.Pump(300); });
    UI.Run(() => Assert.True(m.Visible));
  }
}}
