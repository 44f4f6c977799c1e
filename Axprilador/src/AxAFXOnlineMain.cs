/*
 * Hosts a COM ActiveX control inside a Windows Forms AxHost so .NET code can read and set its
 * properties, call its methods and receive its events. After AxHost creates the control,
 * AttachInterfaces stores its typed interface in ocx, and CreateSink connects an
 * AxAFXOnlineMainEventMulticaster to the control's event interface; DetachSink later breaks that
 * connection. Each property and method checks ocx and forwards the call, throwing
 * InvalidActiveXStateException while no control is attached; Font and Enabled instead fall back to
 * the base Control values. Events flow the other way: the control calls the multicaster, which
 * calls the matching internal RaiseOn method, which invokes the handlers added through the public
 * events.
 */
namespace Axprilador
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using prilador;

    ///<summary>
    ///A wrapper class for the activex control 'prilador.AFXOnlineMain' that exposes typed events and avoids the use of variants.
    ///</summary>
    [AxHost.ClsidAttribute("{a318a9ac-e75f-424c-9364-6b40a848fc6b}"), DefaultEvent("OnActivate"), DesignTimeVisible(true)]
    public class AxAFXOnlineMain : AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control, assigned by AttachInterfaces. It stays null
        /// before that runs, or if the cast there fails. Every property and method below checks it
        /// before use.
        /// </summary>
        private IAFXOnlineMain ocx;
        /// <summary>
        /// Sink object created by CreateSink with this wrapper as its parent, and handed to the
        /// connection point so the control can call back into .NET.
        /// </summary>
        private AxAFXOnlineMainEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection returned when the sink is subscribed to the control's event interface;
        /// DetachSink disconnects through it. It stays null if CreateSink failed, and DetachSink
        /// then hits an exception that its catch absorbs.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Multicast backing delegate for OnActivate. It is null when no handler is attached and is
        /// replaced, never edited in place, by the add and remove accessors; RaiseOnOnActivate
        /// reads it.
        /// </summary>
        private System.EventHandler OnOnActivateEvent;
        /// <summary>
        /// Backing delegate for OnClick, swapped by its accessors and invoked by RaiseOnOnClick;
        /// null while nobody listens.
        /// </summary>
        private System.EventHandler OnOnClickEvent;
        /// <summary>
        /// Backing delegate for OnCreate, swapped by its accessors and invoked by RaiseOnOnCreate.
        /// </summary>
        private System.EventHandler OnOnCreateEvent;
        /// <summary>
        /// Backing delegate for OnDblClick, swapped by its accessors and invoked by
        /// RaiseOnOnDblClick.
        /// </summary>
        private System.EventHandler OnOnDblClickEvent;
        /// <summary>
        /// Backing delegate for OnDestroy, swapped by its accessors and invoked by
        /// RaiseOnOnDestroy.
        /// </summary>
        private System.EventHandler OnOnDestroyEvent;
        /// <summary>
        /// Backing delegate for OnDeactivate, swapped by its accessors and invoked by
        /// RaiseOnOnDeactivate.
        /// </summary>
        private System.EventHandler OnOnDeactivateEvent;
        /// <summary>
        /// Uses the custom key-press delegate rather than EventHandler, so handlers receive an
        /// event object whose key field they can change before it is written back to the control.
        /// </summary>
        private IAFXOnlineMainEvents_OnKeyPressEventHandler OnOnKeyPressEvent;
        /// <summary>
        /// Backing delegate for OnPaint, swapped by its accessors and invoked by RaiseOnOnPaint.
        /// </summary>
        private System.EventHandler OnOnPaintEvent;
        
        /// <summary>
        /// Hands the control's class id to AxHost, which creates the COM control from it later in
        /// its lifecycle. Right after construction ocx is still null, so strict members throw until
        /// AttachInterfaces has run.
        /// </summary>
        public AxAFXOnlineMain() : 
                base("a318a9ac-e75f-424c-9364-6b40a848fc6b")
        {
        }
        
        /// <summary>
        /// Forwards the control's own Visible flag. It is named CtlVisible because Control already
        /// has Visible for the host window, and the two values are read and written independently.
        /// DispId records the dispatch member id of the control's property. Browsable(false) keeps
        /// it out of the property grid, and Hidden keeps it out of designer-generated code, so any
        /// value must be set in code.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool CtlVisible
        {
            get
            {
                // ocx is null before AttachInterfaces runs or when its cast failed. The exception
                // names the property and marks the access as a read.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read goes to the control; the wrapper caches nothing, so the value reflects
                // the control's current state.
                return this.ocx.Visible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    // Same guard for writes, so the exception reports PropertySet instead of
                    // PropertyGet.
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value reaches the control at once; a failure the control reports comes back
                // through interop as an exception thrown here.
                this.ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// Plain pass-through of the control's AutoScroll flag. Because serialization is hidden, a
        /// value chosen in the designer is not persisted and has to be assigned at run time once
        /// the control exists.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoScroll
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScroll;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScroll = value;
            }
        }
        
        /// <summary>
        /// Exposes the control's AutoSize under a prefixed name, leaving Control.AutoSize to govern
        /// the host window as before.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }
        
        /// <summary>
        /// Passes the control's own border-style enum through unchanged; no mapping to a Windows
        /// Forms border style takes place.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual prilador.TxActiveFormBorderStyle AxBorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxBorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxBorderStyle = value;
            }
        }
        
        /// <summary>
        /// Caption text goes to and from the control as given, with no trimming, length check or
        /// null handling in the wrapper.
        /// </summary>
        [DispId(-518), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        /// <summary>
        /// The control keeps its colour as an unsigned 32-bit OLE colour, as ComAliasName records,
        /// while .NET callers work with System.Drawing.Color.
        /// </summary>
        [DispId(-501), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual Color Color
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the control's OLE colour into a Color on every read, so repeated reads
                // may return equal but separate values.
                return AxHost.GetColorFromOleColor(this.ocx.Color);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts the Color back to the OLE form before it is stored in the control.
                this.ocx.Color = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Overrides Control.Font instead of renaming it. Unlike most members here, it does not
        /// throw when ocx is null.
        /// </summary>
        [DispId(-512), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), ComAliasName("stdole.IFontDisp")]
        public override System.Drawing.Font Font
        {
            get
            {
                // The control's font is used only when a control is attached and PropsValid
                // reports its properties usable. Otherwise the getter falls through to base.Font.
                // A read before the control exists therefore returns the last font set, or the
                // inherited default, rather than throwing.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    // The control returns a COM font object, which is turned into a
                    // System.Drawing.Font for the caller.
                    return AxHost.GetFontFromIFont(this.ocx.get_Font());
                }
                return base.Font;
            }
            set
            {
                // Converts the .NET font to the COM font interface first, so the control receives
                // the same value that base stores.
                stdole.IFontDisp oFont = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
                // Stored on base before forwarding. A font set while no control is attached is
                // still kept, and the fallback in the getter returns it.
                base.Font = value;
                // Without an attached control, base is the only place that holds the new font.
                if ((this.ocx != null))
                {
                    // let_Font is the by-reference put of the COM Font property, so the control
                    // receives the font object itself rather than a copy of its fields.
                    this.ocx.let_Font(oFont);
                }
            }
        }
        
        /// <summary>
        /// Plain forward of the control's KeyPreview flag; the wrapper does no key handling of its
        /// own, and keys reach .NET code only through OnKeyPress.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool KeyPreview
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyPreview;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KeyPreview = value;
            }
        }
        
        /// <summary>
        /// Integer forwarded without a range check, so zero or negative values reach the control
        /// exactly as passed.
        /// </summary>
        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PixelsPerInch
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsPerInch;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PixelsPerInch = value;
            }
        }
        
        /// <summary>
        /// Passes the control's own print-scale enum through unchanged.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual prilador.TxPrintScale PrintScale
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintScale;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintScale = value;
            }
        }
        
        /// <summary>
        /// Forwards the control's Scaled flag.
        /// </summary>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Scaled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Scaled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Scaled = value;
            }
        }
        
        /// <summary>
        /// Read-only in the wrapper: there is no setter, so assigning Active does not compile.
        /// Browsable(false) also hides it from the property grid.
        /// </summary>
        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool Active
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
        }
        
        /// <summary>
        /// Forwards the control's DropTarget flag; it is not linked to Control.AllowDrop on the
        /// host window.
        /// </summary>
        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool DropTarget
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropTarget;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropTarget = value;
            }
        }
        
        /// <summary>
        /// The help file path is handed over as a plain string; the wrapper does not check that the
        /// file exists.
        /// </summary>
        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual string HelpFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HelpFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpFile = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the control's own flag through ocx. Because it has the same name, it
        /// hides the protected Control.DoubleBuffered of the host window, and the two values are
        /// separate.
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool DoubleBuffered
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DoubleBuffered;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DoubleBuffered = value;
            }
        }
        
        /// <summary>
        /// Read-only count reported by the control; the wrapper offers no way to change it.
        /// </summary>
        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual int VisibleDockClientCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleDockClientCount;
            }
        }
        
        /// <summary>
        /// Overrides Control.Enabled, like Font, so it falls back to the base value instead of
        /// throwing when no control is attached.
        /// </summary>
        [DispId(-514), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override bool Enabled
        {
            get
            {
                // The control is the source only when it is attached and its properties are valid;
                // otherwise the host window's state is returned.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The host window changes first, even with no control attached. For example,
                // setting false before the control exists makes later reads return false through
                // the fallback.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    // The control gets the same value only when it is attached. A value set
                    // earlier stays only on base, and this setter does not pass it on later.
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// The control's cursor is a short number, not a System.Windows.Forms.Cursor. The prefixed
        /// name avoids Control.Cursor, and the number is passed through unchanged.
        /// </summary>
        [DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CtlCursor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlCursor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Cursor;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlCursor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Cursor = value;
            }
        }
        
        /// <summary>
        /// Integer forwarded to the control with no range check in the wrapper.
        /// </summary>
        [DispId(17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VerifyCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VerifyCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VerifyCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VerifyCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VerifyCount = value;
            }
        }
        
        /// <summary>
        /// Template string read from or written to the control as-is; the wrapper neither parses
        /// nor validates it.
        /// </summary>
        [DispId(19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VerifyTemplate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VerifyTemplate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VerifyTemplate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VerifyTemplate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VerifyTemplate = value;
            }
        }
        
        /// <summary>
        /// The control's own ParentFont flag. It is separate from Font above, whose fallback value
        /// this wrapper keeps on base.
        /// </summary>
        [DispId(21), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ParentFont
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ParentFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParentFont;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ParentFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParentFont = value;
            }
        }
        
        /// <summary>
        /// Integer forwarded without range checking; limits, if any, are enforced by the control.
        /// </summary>
        [DispId(23), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Threshold
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Threshold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Threshold;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Threshold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Threshold = value;
            }
        }
        
        /// <summary>
        /// Another integer passed straight through; it is separate from the one-to-one parameters
        /// set by SetOneToOnePara.
        /// </summary>
        [DispId(24), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OneToOneThreshold
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OneToOneThreshold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OneToOneThreshold;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OneToOneThreshold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OneToOneThreshold = value;
            }
        }
        
        /// <summary>
        /// String forwarded unchanged in both directions.
        /// </summary>
        [DispId(26), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CheckFinger
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CheckFinger", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CheckFinger;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CheckFinger", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CheckFinger = value;
            }
        }
        
        /// <summary>
        /// Integer forwarded to the control; zero or negative values are not rejected here.
        /// </summary>
        [DispId(25), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EnrollCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnrollCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnrollCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnrollCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnrollCount = value;
            }
        }
        
        /// <summary>
        /// Integer forwarded to the control unchanged.
        /// </summary>
        [DispId(31), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DefaultRegFinger
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultRegFinger", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultRegFinger;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultRegFinger", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultRegFinger = value;
            }
        }
        
        /// <summary>
        /// Integer forwarded to the control unchanged.
        /// </summary>
        [DispId(32), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DefaultWindowClose
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultWindowClose", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultWindowClose;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultWindowClose", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultWindowClose = value;
            }
        }
        
        /// <summary>
        /// String forwarded unchanged in both directions.
        /// </summary>
        [DispId(33), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SetVerHint
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SetVerHint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SetVerHint;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SetVerHint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SetVerHint = value;
            }
        }
        
        /// <summary>
        /// Boolean forwarded to the control.
        /// </summary>
        [DispId(36), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsAutoRegister
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsAutoRegister", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsAutoRegister;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsAutoRegister", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsAutoRegister = value;
            }
        }
        
        /// <summary>
        /// Read-only string reported by the control; there is no setter.
        /// </summary>
        [DispId(202), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SensorSN
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SensorSN", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SensorSN;
            }
        }
        
        /// <summary>
        /// String forwarded unchanged. The Ex methods below take their own engine-version argument
        /// and do not read this property.
        /// </summary>
        [DispId(206), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FPEngineVersion
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FPEngineVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FPEngineVersion;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FPEngineVersion", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FPEngineVersion = value;
            }
        }
        
        /// <summary>
        /// Read-only value from the control; the wrapper does not compute or store it.
        /// </summary>
        [DispId(208), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Quality
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Quality", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Quality;
            }
        }
        
        /// <summary>
        /// Template string passed through in both directions without parsing.
        /// </summary>
        [DispId(213), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string RegisterTemplate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RegisterTemplate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RegisterTemplate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RegisterTemplate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RegisterTemplate = value;
            }
        }
        
        /// <summary>
        /// Boolean forwarded to the control.
        /// </summary>
        [DispId(214), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsSupportDuress
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsSupportDuress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsSupportDuress;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsSupportDuress", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsSupportDuress = value;
            }
        }
        
        /// <summary>
        /// Integer forwarded without a range check.
        /// </summary>
        [DispId(215), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LowestQuality
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LowestQuality", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LowestQuality;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LowestQuality", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LowestQuality = value;
            }
        }
        
        [DispId(216), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LastQuality
        {
            // Read-only; each read asks the control, so the value follows whatever the control
            // last recorded.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LastQuality", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastQuality;
            }
        }

        /// <summary>
        /// Boolean forwarded to the control.
        /// </summary>
        [DispId(217), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DisableSound
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DisableSound", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DisableSound;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DisableSound", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DisableSound = value;
            }
        }

        /// <summary>
        /// Exposes the control's activate notification as a standard .NET event. The accessors
        /// maintain OnOnActivateEvent without taking a lock.
        /// </summary>
        public event System.EventHandler OnActivate
        {
            add
            {
                // Takes a snapshot of the current handler list to build from.
                System.EventHandler eventHandler = this.OnOnActivateEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    // Combine returns a new delegate and leaves prevHandler untouched, so the
                    // snapshot is still valid for the comparison that follows.
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    // Stores newHandler only if the field still equals prevHandler, and returns
                    // whatever the field held at that moment.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnActivateEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
            // Removal uses the same retry loop. Removing a handler that was never added leaves the
            // list unchanged, and removing the last one sets the field back to null.
            remove
            {
                System.EventHandler eventHandler = this.OnOnActivateEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    // Remove returns a new delegate without the given handler, or null when
                    // nothing is left.
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    // If another thread changed the field after the snapshot, the returned value
                    // differs from prevHandler and the loop retries. For example, threads A and B
                    // both read null, and A stores [a]. B's exchange then returns [a] instead of
                    // null, so B rebuilds from [a] and stores [a, b], and neither handler is lost.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnActivateEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
        }

        /// <summary>
        /// Same lock-free add and remove pattern as OnActivate, applied to the click notification's
        /// backing field.
        /// </summary>
        public event System.EventHandler OnClick
        {
            add
            {
                System.EventHandler eventHandler = this.OnOnClickEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnClickEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
            remove
            {
                System.EventHandler eventHandler = this.OnOnClickEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnClickEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
        }

        /// <summary>
        /// Same compare-and-swap pattern, keeping OnOnCreateEvent consistent when handlers are
        /// added from several threads.
        /// </summary>
        public event System.EventHandler OnCreate
        {
            add
            {
                System.EventHandler eventHandler = this.OnOnCreateEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnCreateEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
            remove
            {
                System.EventHandler eventHandler = this.OnOnCreateEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnCreateEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
        }

        /// <summary>
        /// Double-click event; its accessors follow the OnActivate pattern on OnOnDblClickEvent.
        /// </summary>
        public event System.EventHandler OnDblClick
        {
            add
            {
                System.EventHandler eventHandler = this.OnOnDblClickEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnDblClickEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
            remove
            {
                System.EventHandler eventHandler = this.OnOnDblClickEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnDblClickEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
        }

        /// <summary>
        /// Destroy event; its accessors follow the OnActivate pattern on OnOnDestroyEvent.
        /// </summary>
        public event System.EventHandler OnDestroy
        {
            add
            {
                System.EventHandler eventHandler = this.OnOnDestroyEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnDestroyEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
            remove
            {
                System.EventHandler eventHandler = this.OnOnDestroyEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnDestroyEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
        }

        /// <summary>
        /// Deactivate event; its accessors follow the OnActivate pattern on OnOnDeactivateEvent.
        /// </summary>
        public event System.EventHandler OnDeactivate
        {
            add
            {
                System.EventHandler eventHandler = this.OnOnDeactivateEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnDeactivateEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
            remove
            {
                System.EventHandler eventHandler = this.OnOnDeactivateEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnDeactivateEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
        }

        /// <summary>
        /// Uses the custom key-press delegate type, so subscribers get the mutable event object;
        /// otherwise the accessors match OnActivate.
        /// </summary>
        public event IAFXOnlineMainEvents_OnKeyPressEventHandler OnKeyPress
        {
            add
            {
                IAFXOnlineMainEvents_OnKeyPressEventHandler eventHandler = this.OnOnKeyPressEvent;
                IAFXOnlineMainEvents_OnKeyPressEventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    // The cast back to the custom delegate type is needed because Combine returns
                    // a plain Delegate.
                    IAFXOnlineMainEvents_OnKeyPressEventHandler newHandler = ((IAFXOnlineMainEvents_OnKeyPressEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnKeyPressEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
            remove
            {
                IAFXOnlineMainEvents_OnKeyPressEventHandler eventHandler = this.OnOnKeyPressEvent;
                IAFXOnlineMainEvents_OnKeyPressEventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    // Remove also returns a plain Delegate, which is cast back the same way before
                    // the swap.
                    IAFXOnlineMainEvents_OnKeyPressEventHandler newHandler = ((IAFXOnlineMainEvents_OnKeyPressEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnKeyPressEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
        }

        /// <summary>
        /// Paint event; its accessors follow the OnActivate pattern on OnOnPaintEvent.
        /// </summary>
        public event System.EventHandler OnPaint
        {
            add
            {
                System.EventHandler eventHandler = this.OnOnPaintEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnPaintEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
            remove
            {
                System.EventHandler eventHandler = this.OnOnPaintEvent;
                System.EventHandler prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Remove(prevHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.OnOnPaintEvent, newHandler, prevHandler);
                }
                while ((eventHandler != prevHandler));
            }
        }
        
        /// <summary>
        /// Both integers go to the control unchecked, and the string it returns is handed back
        /// unchanged. Like every method below, it throws InvalidActiveXStateException, marked
        /// MethodInvoke, while ocx is null.
        /// </summary>
        public virtual string GetFPImage(int imageType, int fingerIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFPImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFPImage(imageType, fingerIndex);
        }
        
        /// <summary>
        /// Returns the control's own success flag; the wrapper adds no retry and no extra state.
        /// </summary>
        public virtual bool Register()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Register", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Register();
        }
        
        /// <summary>
        /// Returns whatever boolean the control reports; any side effects happen inside the
        /// control.
        /// </summary>
        public virtual bool Verify()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Verify", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Verify();
        }
        
        /// <summary>
        /// The boolean from the control is returned directly; any data it produces has to be read
        /// through the control's properties.
        /// </summary>
        public virtual bool GetVerTemplate()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVerTemplate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVerTemplate();
        }
        
        /// <summary>
        /// Both template strings are passed to the control unchanged, and its boolean answer is
        /// returned.
        /// </summary>
        public virtual bool MatchFinger(string aRegTemplate, string aVerTemplate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MatchFinger", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MatchFinger(aRegTemplate, aVerTemplate);
        }
        
        /// <summary>
        /// Takes an explicit engine-version string and finger order, forwarding both unchanged.
        /// </summary>
        public virtual string GetRegFingerTemplateEx(string aFPEngineVersion, int aFingerOrder)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRegFingerTemplateEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRegFingerTemplateEx(aFPEngineVersion, aFingerOrder);
        }
        
        /// <summary>
        /// The control returns an untyped object here, so callers must cast the result themselves.
        /// </summary>
        public virtual object CompressTemplate(string aTemplate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CompressTemplate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CompressTemplate(aTemplate);
        }
        
        /// <summary>
        /// Counterpart of GetRegFingerTemplateEx for the verification side, with the same arguments
        /// forwarded unchanged.
        /// </summary>
        public virtual string GetVerFingerTemplateEx(string aFPEngineVersion, int aFingerOrder)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVerFingerTemplateEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVerFingerTemplateEx(aFPEngineVersion, aFingerOrder);
        }
        
        /// <summary>
        /// Takes untyped objects, so any value that can be marshalled as a COM variant is passed
        /// through without a type check here.
        /// </summary>
        public virtual bool MatchFingerAsVariant(object aRegTemplate, object aVerTemplate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MatchFingerAsVariant", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MatchFingerAsVariant(aRegTemplate, aVerTemplate);
        }
        
        /// <summary>
        /// aDest is by reference, so whatever the control stores there is visible to the caller
        /// after the call. The returned boolean is a separate success flag.
        /// </summary>
        public virtual bool DecodeTemplate1(string aSour, ref object aDest)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DecodeTemplate1", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecodeTemplate1(aSour, ref aDest);
        }
        
        /// <summary>
        /// Same by-reference pattern as DecodeTemplate1, but the output is a string written into
        /// aDest.
        /// </summary>
        public virtual bool EncodeTemplate1(object aSour, ref string aDest)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EncodeTemplate1", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncodeTemplate1(aSour, ref aDest);
        }
        
        /// <summary>
        /// Returns nothing; both integers go to the control and any rejection shows only as an
        /// exception.
        /// </summary>
        public virtual void SetOneToOnePara(int aDoLearning, int aMatchSecurity)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOneToOnePara", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOneToOnePara(aDoLearning, aMatchSecurity);
        }
        
        /// <summary>
        /// Returns the control's integer result unchanged; the wrapper does not interpret its
        /// meaning.
        /// </summary>
        public virtual int InitSensor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InitSensor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitSensor();
        }
        
        /// <summary>
        /// The file name is passed through without checking the path; the boolean result comes from
        /// the control.
        /// </summary>
        public virtual bool SetLanguageFile(string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetLanguageFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetLanguageFile(fileName);
        }
        
        /// <summary>
        /// Passes the template string to the control and returns its converted string unchanged.
        /// </summary>
        public virtual string ConvertTemplateToEmStr(string template)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ConvertTemplateToEmStr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertTemplateToEmStr(template);
        }
        
        /// <summary>
        /// Forwards the engine version and id unchanged and returns the control's string.
        /// </summary>
        public virtual string getRegtTemplateStrArrayEx(string aFPEngineVersion, int fingerid)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getRegtTemplateStrArrayEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getRegtTemplateStrArrayEx(aFPEngineVersion, fingerid);
        }
        
        /// <summary>
        /// aTemplate is by reference, so the control may replace the object the caller holds. The
        /// integer result is returned as-is.
        /// </summary>
        public virtual int SetTemplateLen(ref object aTemplate, int aLen)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetTemplateLen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetTemplateLen(ref aTemplate, aLen);
        }
        
        /// <summary>
        /// Returns the control's string for the given engine version without any post-processing.
        /// </summary>
        public virtual string GetTemplateEx(string aFPEngineVersion)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTemplateEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTemplateEx(aFPEngineVersion);
        }
        
        /// <summary>
        /// Passes the finger order through unchanged; no bounds check is done here.
        /// </summary>
        public virtual string GetRegFingerTemplate(int aFingerOrder)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRegFingerTemplate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRegFingerTemplate(aFingerOrder);
        }
        
        /// <summary>
        /// Verification counterpart of GetRegFingerTemplate, forwarded the same way.
        /// </summary>
        public virtual string GetVerFingerTemplate(int aFingerOrder)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVerFingerTemplate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVerFingerTemplate(aFingerOrder);
        }
        
        /// <summary>
        /// Id forwarded unchanged; the string result is returned as the control produced it.
        /// </summary>
        public virtual string getRegtTemplateStrArray(int fingerid)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getRegtTemplateStrArray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getRegtTemplateStrArray(fingerid);
        }
        
        /// <summary>
        /// AxHost override that subscribes this wrapper to the control's events. It uses ocx, so it
        /// depends on AttachInterfaces having already assigned it.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster keeps a reference to this wrapper so it can route each incoming
                // call to the matching RaiseOn method.
                this.eventMulticaster = new AxAFXOnlineMainEventMulticaster(this);
                // Subscribes the multicaster to the control's IAFXOnlineMainEvents connection
                // point. If this throws, for instance because ocx is null, the catch absorbs it.
                // cookie then stays null, and the public events never fire, with no error shown.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IAFXOnlineMainEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost override that ends event delivery by disconnecting the cookie stored in
        /// CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // When CreateSink failed, cookie is null; the resulting exception is absorbed by
                // the catch.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost override that fetches the created control's object and keeps it under its typed
        /// interface for all later calls.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not support IAFXOnlineMain, the cast throws and the catch
                // leaves ocx null. Every strict member then reports InvalidActiveXStateException.
                this.ocx = ((IAFXOnlineMain)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Called by the multicaster when the control signals activation. It does nothing when no
        /// handler is attached. Handlers run synchronously on the calling thread, and an exception
        /// from one propagates out of this method into the multicaster.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, System.EventArgs e)
        {
            if ((this.OnOnActivateEvent != null))
            {
                this.OnOnActivateEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the click handlers with the sender and arguments the multicaster supplies; it is
        /// skipped when none are attached.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if ((this.OnOnClickEvent != null))
            {
                this.OnOnClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the create handlers, or does nothing when none are attached.
        /// </summary>
        internal void RaiseOnOnCreate(object sender, System.EventArgs e)
        {
            if ((this.OnOnCreateEvent != null))
            {
                this.OnOnCreateEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the double-click handlers, or does nothing when none are attached.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.OnOnDblClickEvent != null))
            {
                this.OnOnDblClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the destroy handlers, or does nothing when none are attached.
        /// </summary>
        internal void RaiseOnOnDestroy(object sender, System.EventArgs e)
        {
            if ((this.OnOnDestroyEvent != null))
            {
                this.OnOnDestroyEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the deactivate handlers, or does nothing when none are attached.
        /// </summary>
        internal void RaiseOnOnDeactivate(object sender, System.EventArgs e)
        {
            if ((this.OnOnDeactivateEvent != null))
            {
                this.OnOnDeactivateEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the same event object to every handler in order. A change one handler makes to
        /// e.key is seen by the next, and the last value wins.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IAFXOnlineMainEvents_OnKeyPressEvent e)
        {
            if ((this.OnOnKeyPressEvent != null))
            {
                this.OnOnKeyPressEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the paint handlers, or does nothing when none are attached.
        /// </summary>
        internal void RaiseOnOnPaint(object sender, System.EventArgs e)
        {
            if ((this.OnOnPaintEvent != null))
            {
                this.OnOnPaintEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Handler signature for key presses: the sender plus a mutable event object instead of
    /// EventArgs.
    /// </summary>
    public delegate void IAFXOnlineMainEvents_OnKeyPressEventHandler(object sender, IAFXOnlineMainEvents_OnKeyPressEvent e);
    
    /// <summary>
    /// Carries one key value between the control and .NET handlers. Its field is public and
    /// writable so handlers can replace the key.
    /// </summary>
    public class IAFXOnlineMainEvents_OnKeyPressEvent
    {
        /// <summary>
        /// Key code received from the control. The multicaster reads it back after the handlers
        /// have run.
        /// </summary>
        public short key;
        
        /// <summary>
        /// Stores the incoming key; the multicaster creates a new instance for each key press.
        /// </summary>
        public IAFXOnlineMainEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }
    
    /// <summary>
    /// The sink that CreateSink hands to the control's connection point. Each event the control
    /// raises is passed on to the wrapper's matching RaiseOn method, with the wrapper as sender.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxAFXOnlineMainEventMulticaster : prilador.IAFXOnlineMainEvents
    {
        /// <summary>
        /// The wrapper whose RaiseOn methods receive each event; it is also passed as the sender.
        /// </summary>
        private AxAFXOnlineMain parent;
        
        /// <summary>
        /// The parent is fixed at construction and never replaced, so events always go to the
        /// wrapper that created this sink.
        /// </summary>
        public AxAFXOnlineMainEventMulticaster(AxAFXOnlineMain parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Called by the control through the connection point; creates a fresh EventArgs and
        /// forwards to the wrapper.
        /// </summary>
        public virtual void OnActivate()
        {
            this.parent.RaiseOnOnActivate(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Forwards the control's click to RaiseOnOnClick with the wrapper as sender.
        /// </summary>
        public virtual void OnClick()
        {
            this.parent.RaiseOnOnClick(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Forwards the control's create notification to RaiseOnOnCreate.
        /// </summary>
        public virtual void OnCreate()
        {
            this.parent.RaiseOnOnCreate(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Forwards the control's double-click to RaiseOnOnDblClick.
        /// </summary>
        public virtual void OnDblClick()
        {
            this.parent.RaiseOnOnDblClick(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Forwards the control's destroy notification to RaiseOnOnDestroy.
        /// </summary>
        public virtual void OnDestroy()
        {
            this.parent.RaiseOnOnDestroy(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Forwards the control's deactivate notification to RaiseOnOnDeactivate.
        /// </summary>
        public virtual void OnDeactivate()
        {
            this.parent.RaiseOnOnDeactivate(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Forwards the control's paint notification to RaiseOnOnPaint; the wrapper does no drawing
        /// itself.
        /// </summary>
        public virtual void OnPaint()
        {
            this.parent.RaiseOnOnPaint(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// The key travels in the event data, so whatever a handler leaves there is written back
        /// into the control's in/out Key.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            // Copies the incoming key into an event object, because handlers cannot receive the
            // ref parameter directly.
            IAFXOnlineMainEvents_OnKeyPressEvent onkeypressEvent = new IAFXOnlineMainEvents_OnKeyPressEvent(key);
            // Runs every key-press handler, which may rewrite onkeypressEvent.key.
            this.parent.RaiseOnOnKeyPress(this.parent, onkeypressEvent);
            // For example, if the control sends 97 and a handler sets e.key to 0, the control gets
            // 0 back. With no handlers, the original 97 is returned unchanged.
            key = onkeypressEvent.key;
        }
    }
}
