/*
 * Checks the wrapper with no control attached. Calling a method, setting a property or reading one
 * throws InvalidActiveXStateException, and the exception's text names the kind of access and the
 * member. Font and Enabled still answer.
 */
using System.Windows.Forms;
using Axprilador;
using Xunit;

public class GuardTests
{
    [Fact]
    public void MembersThrowBeforeTheControlExistsButFontAndEnabledFallBack()
    {
        using (var ax = new AxAFXOnlineMain())
        {
            var e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.InitSensor());
            Assert.Equal("Invoke:InitSensor", e.ToString());
            e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Caption = "x");
            Assert.Equal("PropertySet:Caption", e.ToString());
            e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.SensorSN);
            Assert.Equal("PropertyGet:SensorSN", e.ToString());

            Assert.Equal(Control.DefaultFont, ax.Font);
            ax.Enabled = false;
            Assert.False(ax.Enabled);
        }
    }
}
