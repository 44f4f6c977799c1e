using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Axprilador;
using prilador;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The wrapper with the stand-in control attached, as a form's host would attach it.</summary>
public sealed class Attached : IDisposable
{
    public readonly AxAFXOnlineMain Ax = new AxAFXOnlineMain();
    public readonly AFXOnlineMainStandIn Control;

    /// <summary>
    /// Scans are queued before attaching. With the defaults, new Attached() gives a sensor that
    /// initializes but has nothing to capture.
    /// </summary>
    public Attached(string sensorSN = "SN-7", params string[] scans)
    {
        this.Control = new AFXOnlineMainStandIn(sensorSN);
        this.Control.PlaceFinger(scans);
        ComHostStandIn.Attach(this.Ax, this.Control);
    }

    /// <summary>
    /// Detach runs before Dispose, so the wrapper's teardown finds no control left in AxHost to
    /// release.
    /// </summary>
    public void Dispose()
    {
        ComHostStandIn.Detach(this.Ax);
        this.Ax.Dispose();
    }
}

public class JobTests
{
    [Fact]
    public void AttachesConnectsEventsAndTearsDown()
    {
        // Setup and teardown are done by hand here instead of through Attached, so the read before
        // Attach can show that the wrapper throws until a control is present.
        var ax = new AxAFXOnlineMain();
        var control = new AFXOnlineMainStandIn("SN-1");
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.SensorSN);
        ComHostStandIn.Attach(ax, control);
        Assert.Equal("SN-1", ax.SensorSN);
        object sender = null;
        // The control raises OnCreate through the sink Attach advised it with, and the wrapper
        // delivers the event with itself as sender.
        ax.OnCreate += (s, e) => sender = s;
        control.Create();
        Assert.Same(ax, sender);
        ComHostStandIn.Detach(ax);
        ax.Dispose();
    }

    [Fact]
    public void ReportsTheSensorAndKeepsItsSettings()
    {
        // The single scan carries quality 42 after the colon. Capture parses it into Quality, and
        // LastQuality returns the same value.
        using (var a = new Attached("SN-3", "thumb:42"))
        {
            var ax = a.Ax;
            Assert.Equal(0, ax.InitSensor());
            Assert.Equal("SN-3", ax.SensorSN);
            ax.FPEngineVersion = "9";
            Assert.Equal("9", a.Control.FPEngineVersion);
            Assert.Equal("9", ax.FPEngineVersion);
            ax.LowestQuality = 40;
            ax.DisableSound = true;
            Assert.Equal(40, ax.LowestQuality);
            Assert.True(ax.DisableSound);
            Assert.True(ax.GetVerTemplate());
            Assert.Equal(42, ax.Quality);
            Assert.Equal(42, ax.LastQuality);
            // A freshly created temp file exists, so SetLanguageFile gives true. After the file is
            // deleted it gives false.
            string file = Path.GetTempFileName();
            Assert.True(ax.SetLanguageFile(file));
            File.Delete(file);
            Assert.False(ax.SetLanguageFile(file));
        }
        // With no serial number, InitSensor gives 1 and Capture gives null, so GetVerTemplate
        // fails even though a scan is queued.
        using (var a = new Attached(null, "thumb"))
        {
            Assert.NotEqual(0, a.Ax.InitSensor());
            Assert.False(a.Ax.GetVerTemplate());
        }
    }

    [Fact]
    public void EnrollsAFinger()
    {
        // Two identical scans and an EnrollCount of 2: Register captures both, finds them equal
        // and stores them under finger 1, the DefaultRegFinger set below.
        using (var a = new Attached("SN-4", "thumb", "thumb"))
        {
            var ax = a.Ax;
            ax.EnrollCount = 2;
            ax.DefaultRegFinger = 1;
            ax.IsAutoRegister = true;
            Assert.Equal(2, a.Control.EnrollCount);
            Assert.Equal(1, ax.DefaultRegFinger);
            Assert.True(ax.IsAutoRegister);
            Assert.True(ax.Register());
            string t = ax.RegisterTemplate;
            Assert.False(string.IsNullOrEmpty(t));
            Assert.Equal(t, ax.GetRegFingerTemplate(1));
            // Passing the control's own FPEngineVersion makes the Ex getters return the template.
            // Any other version gives an empty string.
            Assert.Equal(t, ax.GetRegFingerTemplateEx(ax.FPEngineVersion, 1));
            // The string-array form joins every enrolled capture with commas, here the two equal
            // templates.
            Assert.Equal(t + "," + t, ax.getRegtTemplateStrArray(1));
            Assert.Equal(t + "," + t, ax.getRegtTemplateStrArrayEx(ax.FPEngineVersion, 1));
            // GetTemplateEx gives the most recent capture, which is the second enroll scan.
            Assert.Equal(t, ax.GetTemplateEx(ax.FPEngineVersion));
            ax.RegisterTemplate = "kept";
            Assert.Equal("kept", a.Control.RegisterTemplate);
        }
    }

    [Fact]
    public void RegisterFailsWhenScansDisagreeOrRunOut()
    {
        // EnrollCount keeps its default of 3. The second scan, "index", hashes differently from
        // "thumb", so Register stops there and RegisterTemplate is never set. The second block
        // queues only two scans, so the third capture gives null.
        using (var a = new Attached("SN-4", "thumb", "index", "thumb"))
        {
            Assert.False(a.Ax.Register());
            Assert.Null(a.Ax.RegisterTemplate);
        }
        using (var a = new Attached("SN-4", "thumb", "thumb"))
        {
            Assert.False(a.Ax.Register());
        }
    }

    [Fact]
    public void VerifiesAFinger()
    {
        // Three scans are queued because Register (EnrollCount 1), GetVerTemplate and Verify each
        // take one; Verify captures again.
        using (var a = new Attached("SN-5", "thumb", "thumb", "thumb"))
        {
            var ax = a.Ax;
            ax.EnrollCount = 1;
            ax.VerifyCount = 3;
            ax.SetVerHint = "press again";
            ax.CheckFinger = "thumb";
            Assert.Equal(3, ax.VerifyCount);
            Assert.Equal("press again", a.Control.SetVerHint);
            Assert.Equal("thumb", ax.CheckFinger);
            Assert.True(ax.Register());
            Assert.True(ax.GetVerTemplate());
            Assert.Equal(ax.RegisterTemplate, ax.VerifyTemplate);
            // DefaultRegFinger stays 0, so the verify template is stored under finger 0.
            Assert.Equal(ax.VerifyTemplate, ax.GetVerFingerTemplate(0));
            Assert.Equal(ax.VerifyTemplate, ax.GetVerFingerTemplateEx(ax.FPEngineVersion, 0));
            Assert.True(ax.Verify());
            ax.VerifyTemplate = "set";
            Assert.Equal("set", a.Control.VerifyTemplate);
        }
    }

    [Fact]
    public void MatchesTwoTemplates()
    {
        using (var a = new Attached("SN-6", "thumb", "thumb"))
        {
            var ax = a.Ax;
            ax.EnrollCount = 1;
            Assert.True(ax.Register());
            Assert.True(ax.GetVerTemplate());
            Assert.True(ax.MatchFinger(ax.RegisterTemplate, ax.VerifyTemplate));
            // CompressTemplate decodes each Base64 template to bytes, and MatchFingerAsVariant
            // compares the two arrays element by element.
            Assert.True(ax.MatchFingerAsVariant(ax.CompressTemplate(ax.RegisterTemplate), ax.CompressTemplate(ax.VerifyTemplate)));
            ax.Threshold = 10;
            ax.IsSupportDuress = true;
            ax.SetOneToOnePara(1, 7);
            Assert.Equal(10, a.Control.Threshold);
            Assert.True(ax.IsSupportDuress);
            Assert.Equal(7, ax.OneToOneThreshold);
            ax.OneToOneThreshold = 8;
            Assert.Equal(8, a.Control.OneToOneThreshold);
        }
    }

    [Fact]
    public void TemplateOfAnotherFingerDoesNotMatch()
    {
        // "thumb" enrolls and "index" verifies. Verify then takes the third scan, also "index", so
        // it fails too.
        using (var a = new Attached("SN-6", "thumb", "index", "index"))
        {
            var ax = a.Ax;
            ax.EnrollCount = 1;
            Assert.True(ax.Register());
            Assert.True(ax.GetVerTemplate());
            Assert.NotEqual(ax.RegisterTemplate, ax.VerifyTemplate);
            Assert.False(ax.MatchFinger(ax.RegisterTemplate, ax.VerifyTemplate));
            Assert.False(ax.MatchFingerAsVariant(ax.CompressTemplate(ax.RegisterTemplate), ax.CompressTemplate(ax.VerifyTemplate)));
            Assert.False(ax.Verify());
        }
    }

    [Fact]
    public void ConvertsATemplateBetweenItsForms()
    {
        using (var a = new Attached("SN-7", "thumb"))
        {
            var ax = a.Ax;
            ax.EnrollCount = 1;
            // Before Register, RegisterTemplate is null. Base64 decoding of null fails, so
            // CompressTemplate gives null and the conversion gives an empty string.
            Assert.Equal("", ax.ConvertTemplateToEmStr(ax.RegisterTemplate));
            Assert.True(ax.Register());
            string t = ax.RegisterTemplate;
            object bytes = null;
            Assert.True(ax.DecodeTemplate1(t, ref bytes));
            Assert.Equal(ax.CompressTemplate(t), bytes);
            // The hex form writes the decoded bytes as two uppercase hex digits per byte, with no
            // separators.
            Assert.Equal(BitConverter.ToString((byte[])bytes).Replace("-", ""), ax.ConvertTemplateToEmStr(t));
            string back = null;
            Assert.True(ax.EncodeTemplate1(bytes, ref back));
            Assert.Equal(t, back);
            // The template is a SHA-256 hash of 32 bytes. Resizing to 4 keeps the first 4 bytes
            // and returns the new length.
            Assert.Equal(4, ax.SetTemplateLen(ref bytes, 4));
            Assert.Equal(4, ((byte[])bytes).Length);
        }
    }

    [Fact]
    public void GivesTheLastScanOfAFingerAsItsImage()
    {
        using (var a = new Attached("SN-8", "thumb:80"))
        {
            a.Ax.DefaultRegFinger = 2;
            Assert.True(a.Ax.GetVerTemplate());
            Assert.Equal("thumb:80", a.Ax.GetFPImage(0, 2));
        }
    }

    [Fact]
    public void FormSettingsAreForwardedBothWays()
    {
        using (var a = new Attached())
        {
            var ax = a.Ax;
            var c = a.Control;
            // The wrapper exposes the control's Visible, AutoSize and Cursor as CtlVisible,
            // CtlAutoSize and CtlCursor, as the asserts below pair them.
            ax.CtlVisible = true;
            ax.AutoScroll = true;
            ax.CtlAutoSize = true;
            ax.AxBorderStyle = TxActiveFormBorderStyle.afbRaised;
            ax.Caption = "Enroll";
            ax.KeyPreview = true;
            ax.PixelsPerInch = 96;
            ax.PrintScale = TxPrintScale.poPrintToFit;
            ax.Scaled = true;
            ax.DropTarget = true;
            ax.HelpFile = "help.chm";
            ax.DoubleBuffered = true;
            ax.CtlCursor = -11;
            ax.ParentFont = true;
            ax.DefaultWindowClose = 2;
            Assert.True(c.Visible && c.AutoScroll && c.AutoSize && c.KeyPreview && c.Scaled && c.DropTarget && c.DoubleBuffered && c.ParentFont);
            Assert.Equal(TxActiveFormBorderStyle.afbRaised, c.AxBorderStyle);
            Assert.Equal("Enroll", c.Caption);
            Assert.Equal(96, c.PixelsPerInch);
            Assert.Equal(TxPrintScale.poPrintToFit, c.PrintScale);
            Assert.Equal("help.chm", c.HelpFile);
            Assert.Equal(-11, c.Cursor);
            Assert.Equal(2, c.DefaultWindowClose);
            // Values set on the control directly must read back through the wrapper, which shows
            // that the wrapper's getters ask the control each time.
            c.Visible = c.AutoScroll = c.AutoSize = c.KeyPreview = c.Scaled = c.DropTarget = c.DoubleBuffered = c.ParentFont = false;
            c.AxBorderStyle = TxActiveFormBorderStyle.afbSunken;
            c.Caption = "Verify";
            c.PixelsPerInch = 120;
            c.PrintScale = TxPrintScale.poProportional;
            c.HelpFile = "other.chm";
            c.Cursor = 5;
            c.DefaultWindowClose = 3;
            Assert.False(ax.CtlVisible || ax.AutoScroll || ax.CtlAutoSize || ax.KeyPreview || ax.Scaled || ax.DropTarget || ax.DoubleBuffered || ax.ParentFont);
            Assert.Equal(TxActiveFormBorderStyle.afbSunken, ax.AxBorderStyle);
            Assert.Equal("Verify", ax.Caption);
            Assert.Equal(120, ax.PixelsPerInch);
            Assert.Equal(TxPrintScale.poProportional, ax.PrintScale);
            Assert.Equal("other.chm", ax.HelpFile);
            Assert.Equal(5, ax.CtlCursor);
            Assert.Equal(3, ax.DefaultWindowClose);
            Assert.False(ax.Active);
            c.Activate();
            Assert.True(ax.Active);
            Assert.Equal(0, ax.VisibleDockClientCount);
        }
    }

    [Fact]
    public void EnabledReachesTheControl()
    {
        using (var a = new Attached())
        {
            a.Ax.Enabled = true;
            Assert.True(a.Control.Enabled);
            a.Ax.Enabled = false;
            Assert.False(a.Control.Enabled);
        }
    }

    [Fact]
    public void EventsReachHandlersWithTheWrapperAsSenderUntilRemoved()
    {
        using (var a = new Attached())
        {
            var ax = a.Ax;
            var seen = new List<string>();
            // Each handler checks that the sender is the wrapper and records which event fired, so
            // seen holds the order of delivery.
            EventHandler on(string name) => (s, e) => { Assert.Same(ax, s); seen.Add(name); };
            EventHandler click = on("Click");
            ax.OnActivate += on("Activate");
            ax.OnClick += click;
            ax.OnCreate += on("Create");
            ax.OnDblClick += on("DblClick");
            ax.OnDestroy += on("Destroy");
            ax.OnDeactivate += on("Deactivate");
            ax.OnPaint += on("Paint");
            var c = a.Control;
            c.Activate(); c.Click(); c.Create(); c.DblClick(); c.Destroy(); c.Deactivate(); c.Paint();
            Assert.Equal(new[] { "Activate", "Click", "Create", "DblClick", "Destroy", "Deactivate", "Paint" }, seen);
            // The handler removed is the same delegate instance that was added, so the next Click
            // adds nothing and the count stays at 7.
            ax.OnClick -= click;
            c.Click();
            Assert.Equal(7, seen.Count);
        }
    }

    [Fact]
    public void KeyPressReachesTheHandlerAndItsChangeReachesTheControl()
    {
        using (var a = new Attached())
        {
            short got = 0;
            // The key is passed by reference: the handler sees 13 and replaces it with 27, and the
            // control returns the replaced value.
            a.Ax.OnKeyPress += (s, e) => { Assert.Same(a.Ax, s); got = e.key; e.key = 27; };
            Assert.Equal(27, a.Control.KeyPress(13));
            Assert.Equal(13, got);
        }
    }
}
