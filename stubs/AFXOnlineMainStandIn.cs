// Stand-in for the fingerprint ActiveX control prilador.AFXOnlineMain and its sensor, which are
// not on these machines. It implements the control's interface in plain managed code: a scan is
// the string a user presses on the sensor ("finger" or "finger:quality"), a template is computed
// from the finger, and events are raised through the sink the control is advised with.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using prilador;

    public class AFXOnlineMainStandIn : IAFXOnlineMain
    {
        private readonly Queue<string> scans = new Queue<string>();
        private readonly Dictionary<int, string[]> regTemplates = new Dictionary<int, string[]>();
        private readonly Dictionary<int, string> verTemplates = new Dictionary<int, string>();
        private readonly Dictionary<int, string> images = new Dictionary<int, string>();
        private string lastTemplate = "";
        private IAFXOnlineMainEvents sink;
        private stdole.IFontDisp font;

        /// <summary>sensorSN is the serial number of the attached sensor, or null for none.</summary>
        public AFXOnlineMainStandIn(string sensorSN)
        {
            this.SensorSN = sensorSN;
        }

        /// <summary>The user presses these fingers on the sensor; each capture takes the next.</summary>
        public void PlaceFinger(params string[] scans)
        {
            foreach (string scan in scans)
            {
                this.scans.Enqueue(scan);
            }
        }

        /// <summary>What a connection point does: keep the sink the events are raised through.</summary>
        public void Advise(IAFXOnlineMainEvents sink)
        {
            this.sink = sink;
        }

        public void Activate() { this.Active = true; this.sink?.OnActivate(); }
        public void Deactivate() { this.Active = false; this.sink?.OnDeactivate(); }
        public void Click() { this.sink?.OnClick(); }
        public void DblClick() { this.sink?.OnDblClick(); }
        public void Create() { this.sink?.OnCreate(); }
        public void Destroy() { this.sink?.OnDestroy(); }
        public void Paint() { this.sink?.OnPaint(); }

        /// <summary>The user presses a key; returns the key as the handlers left it.</summary>
        public short KeyPress(short key)
        {
            this.sink?.OnKeyPress(ref key);
            return key;
        }

        public stdole.IFontDisp get_Font() { return this.font; }
        public void let_Font(stdole.IFontDisp Value) { this.font = Value; }
        public void set_Font(ref stdole.IFontDisp Value) { this.font = Value; }

        public bool Visible { get; set; }
        public bool AutoScroll { get; set; }
        public bool AutoSize { get; set; }
        public TxActiveFormBorderStyle AxBorderStyle { get; set; }
        public string Caption { get; set; }
        public uint Color { get; set; }
        public bool KeyPreview { get; set; }
        public int PixelsPerInch { get; set; }
        public TxPrintScale PrintScale { get; set; }
        public bool Scaled { get; set; }
        public bool Active { get; private set; }
        public bool DropTarget { get; set; }
        public string HelpFile { get; set; }
        public bool DoubleBuffered { get; set; }
        public int VisibleDockClientCount { get { return 0; } }
        public bool Enabled { get; set; }
        public short Cursor { get; set; }
        public int VerifyCount { get; set; }
        public string VerifyTemplate { get; set; }
        public bool ParentFont { get; set; }
        public int Threshold { get; set; }
        public int OneToOneThreshold { get; set; }
        public string CheckFinger { get; set; }
        public int EnrollCount { get; set; } = 3;
        public int DefaultRegFinger { get; set; }
        public int DefaultWindowClose { get; set; }
        public string SetVerHint { get; set; }
        public bool IsAutoRegister { get; set; }
        public string SensorSN { get; }
        public string FPEngineVersion { get; set; } = "10";
        public int Quality { get; private set; }
        public string RegisterTemplate { get; set; }
        public bool IsSupportDuress { get; set; }
        public int LowestQuality { get; set; }
        public int LastQuality { get { return this.Quality; } }
        public bool DisableSound { get; set; }

        public int InitSensor()
        {
            return this.SensorSN == null ? 1 : 0;
        }

        /// <summary>
        /// Takes the next scan from the sensor and gives its template, or null when there is no
        /// sensor or no scan is left.
        /// </summary>
        private string Capture()
        {
            if (this.SensorSN == null || this.scans.Count == 0)
            {
                return null;
            }
            string scan = this.scans.Dequeue();
            string[] parts = scan.Split(':');
            this.Quality = parts.Length > 1 ? int.Parse(parts[1]) : 100;
            this.images[this.DefaultRegFinger] = scan;
            using (SHA256 sha = SHA256.Create())
            {
                this.lastTemplate = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(parts[0])));
            }
            return this.lastTemplate;
        }

        public bool Register()
        {
            if (this.EnrollCount < 1)
            {
                return false;
            }
            string[] templates = new string[this.EnrollCount];
            for (int i = 0; i < templates.Length; i++)
            {
                templates[i] = this.Capture();
                if (templates[i] == null || templates[i] != templates[0])
                {
                    return false;
                }
            }
            this.regTemplates[this.DefaultRegFinger] = templates;
            this.RegisterTemplate = templates[0];
            return true;
        }

        public bool GetVerTemplate()
        {
            string template = this.Capture();
            if (template == null)
            {
                return false;
            }
            this.VerifyTemplate = this.verTemplates[this.DefaultRegFinger] = template;
            return true;
        }

        public bool Verify()
        {
            return this.GetVerTemplate() && this.MatchFinger(this.RegisterTemplate, this.VerifyTemplate);
        }

        public bool MatchFinger(string ARegTemplate, string AVerTemplate)
        {
            return !string.IsNullOrEmpty(ARegTemplate) && ARegTemplate == AVerTemplate;
        }

        public bool MatchFingerAsVariant(object ARegTemplate, object AVerTemplate)
        {
            return ARegTemplate is byte[] reg && AVerTemplate is byte[] ver && reg.Length > 0 && reg.SequenceEqual(ver);
        }

        private string ForEngine(string AFPEngineVersion, string template)
        {
            return AFPEngineVersion == this.FPEngineVersion ? template : "";
        }

        public string GetRegFingerTemplate(int AFingerOrder)
        {
            return this.regTemplates.TryGetValue(AFingerOrder, out string[] templates) ? templates[0] : "";
        }

        public string GetVerFingerTemplate(int AFingerOrder)
        {
            return this.verTemplates.TryGetValue(AFingerOrder, out string template) ? template : "";
        }

        public string getRegtTemplateStrArray(int fingerid)
        {
            return this.regTemplates.TryGetValue(fingerid, out string[] templates) ? string.Join(",", templates) : "";
        }

        public string GetRegFingerTemplateEx(string AFPEngineVersion, int AFingerOrder)
        {
            return this.ForEngine(AFPEngineVersion, this.GetRegFingerTemplate(AFingerOrder));
        }

        public string GetVerFingerTemplateEx(string AFPEngineVersion, int AFingerOrder)
        {
            return this.ForEngine(AFPEngineVersion, this.GetVerFingerTemplate(AFingerOrder));
        }

        public string getRegtTemplateStrArrayEx(string AFPEngineVersion, int fingerid)
        {
            return this.ForEngine(AFPEngineVersion, this.getRegtTemplateStrArray(fingerid));
        }

        public string GetTemplateEx(string AFPEngineVersion)
        {
            return this.ForEngine(AFPEngineVersion, this.lastTemplate);
        }

        public object CompressTemplate(string ATemplate)
        {
            object bytes = null;
            return this.DecodeTemplate1(ATemplate, ref bytes) ? bytes : null;
        }

        public bool DecodeTemplate1(string ASour, ref object ADest)
        {
            try
            {
                ADest = Convert.FromBase64String(ASour);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is ArgumentNullException)
            {
                return false;
            }
        }

        public bool EncodeTemplate1(object ASour, ref string ADest)
        {
            if (!(ASour is byte[] bytes))
            {
                return false;
            }
            ADest = Convert.ToBase64String(bytes);
            return true;
        }

        public int SetTemplateLen(ref object ATemplate, int ALen)
        {
            if (!(ATemplate is byte[] bytes) || ALen < 0)
            {
                return 0;
            }
            Array.Resize(ref bytes, ALen);
            ATemplate = bytes;
            return ALen;
        }

        public string ConvertTemplateToEmStr(string Template)
        {
            return this.CompressTemplate(Template) is byte[] bytes ? BitConverter.ToString(bytes).Replace("-", "") : "";
        }

        public void SetOneToOnePara(int ADoLearning, int AMatchSecurity)
        {
            this.OneToOneThreshold = AMatchSecurity;
        }

        public bool SetLanguageFile(string FileName)
        {
            return File.Exists(FileName);
        }

        public string GetFPImage(int imageType, int fingerIndex)
        {
            return this.images.TryGetValue(fingerIndex, out string scan) ? scan : "";
        }
    }
}
