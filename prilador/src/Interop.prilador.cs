/*
 * Declares managed COM interop types for an ActiveX control. The main piece is a dual interface
 * whose properties and methods configure the control and exchange template strings and VARIANT
 * values with it. Alongside it are a dispatch-only event interface, one delegate type per event,
 * and the enumerations that its properties use. No member has a managed body: the runtime routes
 * every call to the registered COM object, through vtable slots on the dual interface or through
 * IDispatch by DISPID on the event interface. The GUIDs, the member order and the DISPIDs tie
 * these declarations to the component, not the C# names.
 */
namespace prilador
{
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// ComImport with this GUID makes the runtime query the COM object for this IID, so the GUID
	/// must stay identical to the component's. No InterfaceType attribute is given, so the runtime
	/// treats the interface as dual. It lays out the three IUnknown and four IDispatch slots first,
	/// then one slot per method or property accessor in declaration order.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.GuidAttribute("A1CAF04A-BD7E-4D71-9A59-567B9430CD9E")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IAFXOnlineMain
	{
		/// <summary>
		/// The three Font members share one DISPID because they are the read, put-by-value and
		/// put-by-reference forms of a single COM property. They are written as separate methods
		/// because a C# property cannot carry both put forms. get_Font takes slot 7 counting from
		/// zero, the first slot after IDispatch's, and every later member depends on that position.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-512)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		stdole.IFontDisp get_Font();
		
		/// <summary>
		/// InternalCall with MethodCodeType.Runtime means the runtime supplies the call into COM,
		/// not a managed body. PreserveSig is absent, so a failing HRESULT from the component is
		/// raised as an exception instead of being returned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-512)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		void let_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
		
		/// <summary>
		/// set_Font takes the font by reference, matching the put-by-reference form of the
		/// property. Keeping let_Font and set_Font in this order, at slots 8 and 9, holds the slots
		/// of everything below in place.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-512)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		void set_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
		
		/// <summary>
		/// Each C# property adds a get slot and, when it has a setter, a set slot. Visible
		/// therefore takes slots 10 and 11 after the three Font slots. A bool crosses the COM
		/// boundary as a VARIANT_BOOL by default.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		bool Visible { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		bool AutoScroll { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		bool AutoSize { get; set; }
		
		/// <summary>
		/// AxBorderStyle is marshaled as the 32-bit value of TxActiveFormBorderStyle, so a cast
		/// value outside 0 to 3 reaches the component unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		TxActiveFormBorderStyle AxBorderStyle { get; set; }
		
		/// <summary>
		/// Caption, Color and Enabled use negative DISPIDs, which COM reserves for standard
		/// properties. Late-bound callers find them by those fixed numbers rather than by the small
		/// positive ones used for the control's own members.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-518)]
		string Caption { get; set; }
		
		/// <summary>
		/// Color is an unsigned 32-bit value passed as is; no conversion to or from a managed color
		/// type happens here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-501)]
		uint Color { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		bool KeyPreview { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		int PixelsPerInch { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		TxPrintScale PrintScale { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		bool Scaled { get; set; }
		
		/// <summary>
		/// Active has only a getter, so it takes a single vtable slot. Adding a setter would shift
		/// every later slot by one and send calls to the wrong member.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		bool Active { get; }
		
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		bool DropTarget { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		string HelpFile { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		bool DoubleBuffered { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		int VisibleDockClientCount { get; }
		
		[System.Runtime.InteropServices.DispIdAttribute(-514)]
		bool Enabled { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		short Cursor { get; set; }
		
		/// <summary>
		/// The DISPIDs 16, 18, 20 and 22 skipped among these properties belong to methods declared
		/// further down, such as Verify at 16 and Register at 18. The vtable follows declaration
		/// order regardless of DISPID.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		int VerifyCount { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		string VerifyTemplate { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		bool ParentFont { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		int Threshold { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		int OneToOneThreshold { get; set; }
		
		/// <summary>
		/// CheckFinger (26) is declared before EnrollCount (25). Slot order comes from declaration
		/// order, not from the DISPIDs, so swapping the two to sort the numbers would break
		/// early-bound calls.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		string CheckFinger { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		int EnrollCount { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		int DefaultRegFinger { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		int DefaultWindowClose { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		string SetVerHint { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		bool IsAutoRegister { get; set; }
		
		/// <summary>
		/// SensorSN has only a getter, as do Quality and LastQuality below, and each takes a single
		/// slot.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(202)]
		string SensorSN { get; }
		
		[System.Runtime.InteropServices.DispIdAttribute(206)]
		string FPEngineVersion { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(208)]
		int Quality { get; }
		
		[System.Runtime.InteropServices.DispIdAttribute(213)]
		string RegisterTemplate { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(214)]
		bool IsSupportDuress { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(215)]
		int LowestQuality { get; set; }
		
		[System.Runtime.InteropServices.DispIdAttribute(216)]
		int LastQuality { get; }
		
		[System.Runtime.InteropServices.DispIdAttribute(217)]
		bool DisableSound { get; set; }
		
		/// <summary>
		/// Register, Verify and GetVerTemplate take no arguments and report only a bool, so the
		/// call itself gives the caller no other output.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		bool Register();
		
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		bool Verify();
		
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		bool GetVerTemplate();
		
		/// <summary>
		/// MatchFinger passes both templates as BSTR strings. MatchFingerAsVariant below takes the
		/// same pair as VARIANTs, the type that CompressTemplate returns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		bool MatchFinger([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ARegTemplate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AVerTemplate);
		
		/// <summary>
		/// The returned BSTR is copied into a managed string and released by the marshaler. The Ex
		/// form takes the engine version string before the integer, while GetRegFingerTemplate
		/// further down takes only the integer.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		string GetRegFingerTemplateEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AFPEngineVersion, [System.Runtime.InteropServices.InAttribute()] int AFingerOrder);
		
		/// <summary>
		/// UnmanagedType.Struct on an object means a VARIANT. The runtime converts it to whatever
		/// managed type the VARIANT holds, so callers must check the runtime type; for example, a
		/// SAFEARRAY of bytes arrives as byte[].
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		object CompressTemplate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ATemplate);
		
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		string GetVerFingerTemplateEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AFPEngineVersion, [System.Runtime.InteropServices.InAttribute()] int AFingerOrder);
		
		/// <summary>
		/// Both arguments go in as VARIANTs built from whatever managed objects the caller passes,
		/// so their managed types decide which VARIANT types the component receives.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		bool MatchFingerAsVariant([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ARegTemplate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object AVerTemplate);
		
		/// <summary>
		/// DecodeTemplate1 reads a BSTR and writes its result into ADest, a VARIANT passed by
		/// reference in both directions. After the call, the caller's variable holds whatever the
		/// component stored, and the bool reports success.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		bool DecodeTemplate1([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ASour, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ADest);
		
		/// <summary>
		/// EncodeTemplate1 has the reverse shape: a VARIANT goes in and a BSTR comes back through
		/// the ref string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		bool EncodeTemplate1([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ASour, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ADest);
		
		/// <summary>
		/// SetOneToOnePara returns nothing beyond the HRESULT, so a failure surfaces only as an
		/// exception.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		void SetOneToOnePara([System.Runtime.InteropServices.InAttribute()] int ADoLearning, [System.Runtime.InteropServices.InAttribute()] int AMatchSecurity);
		
		/// <summary>
		/// Unlike the bool methods, InitSensor returns a plain int, so callers compare the value
		/// themselves rather than receiving a VARIANT_BOOL.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(201)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		int InitSensor();
		
		[System.Runtime.InteropServices.DispIdAttribute(203)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		bool SetLanguageFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
		
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(204)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		string ConvertTemplateToEmStr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Template);
		
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(205)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		string getRegtTemplateStrArrayEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AFPEngineVersion, [System.Runtime.InteropServices.InAttribute()] int fingerid);
		
		/// <summary>
		/// SetTemplateLen takes the template VARIANT by reference, so the component can hand back a
		/// changed value alongside the int result; ALen is passed by value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(207)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		int SetTemplateLen([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ATemplate, [System.Runtime.InteropServices.InAttribute()] int ALen);
		
		/// <summary>
		/// GetTemplateEx takes only the engine version string, unlike the other Ex methods, which
		/// also take an integer.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(209)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		string GetTemplateEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AFPEngineVersion);
		
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(210)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		string GetRegFingerTemplate([System.Runtime.InteropServices.InAttribute()] int AFingerOrder);
		
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(211)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		string GetVerFingerTemplate([System.Runtime.InteropServices.InAttribute()] int AFingerOrder);
		
		/// <summary>
		/// The lowercase name plays no part in early-bound calls, but its position after
		/// GetVerFingerTemplate does.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(212)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		string getRegtTemplateStrArray([System.Runtime.InteropServices.InAttribute()] int fingerid);
		
		/// <summary>
		/// GetFPImage is the last slot, so members appended after it leave earlier slots unchanged,
		/// though they must still exist on the component.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.DispIdAttribute(218)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		string GetFPImage([System.Runtime.InteropServices.InAttribute()] int imageType, [System.Runtime.InteropServices.InAttribute()] int fingerIndex);
	}

	/// <summary>
	/// The event interface is dispatch-only, so the control calls it through IDispatch::Invoke by
	/// DISPID alone. Declaration order carries no meaning here, and gaps such as 4 or 8 to 10 do
	/// not matter, but each DISPID must match what the control fires.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.GuidAttribute("378CC504-3B96-49E1-BE1E-4C098959C5D1")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IAFXOnlineMainEvents
	{
		
		/// <summary>
		/// PreserveSig keeps each event method's signature exactly as written, with a void return,
		/// instead of an HRESULT return added by the marshaler.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		void OnActivate();
		
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		void OnClick();
		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		void OnCreate();
		
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		void OnDblClick();
		
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		void OnDestroy();
		
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		void OnDeactivate();
		
		/// <summary>
		/// Key is passed by reference with In and Out, so a handler sees the control's value, and
		/// any value the handler assigns is copied back after the call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		void OnKeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
		
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		void OnPaint();
	}

	/// <summary>
	/// There is one delegate per event method of IAFXOnlineMainEvents, each with the same
	/// parameters. ComVisible(false) keeps these delegate types out of anything exported to COM.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void IAFXOnlineMainEvents_OnActivateEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void IAFXOnlineMainEvents_OnClickEventHandler();

	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void IAFXOnlineMainEvents_OnCreateEventHandler();

	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void IAFXOnlineMainEvents_OnDblClickEventHandler();

	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void IAFXOnlineMainEvents_OnDeactivateEventHandler();

	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void IAFXOnlineMainEvents_OnDestroyEventHandler();

	/// <summary>
	/// This delegate keeps the ref short parameter so that a subscriber's change to Key can flow
	/// back through the event to the control.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void IAFXOnlineMainEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);

	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void IAFXOnlineMainEvents_OnPaintEventHandler();
	
	#region Enumerations

	/// <summary>
	/// Each enumeration carries its own GUID. Their numeric values, not their names, are what the
	/// component receives, so each value must match the component's constant.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("57B94A61-5719-417E-88EB-3034E7FC2C5D")]
	public enum TxActiveFormBorderStyle
	{
		
		/// <summary>
		/// afbNone is 0, so default(TxActiveFormBorderStyle) and an unassigned field of this type
		/// both mean afbNone.
		/// </summary>
		afbNone = 0,
		
		afbSingle = 1,
		
		afbSunken = 2,
		
		afbRaised = 3,
	}

	/// <summary>
	/// TxDragMode values cross COM as 32-bit integers 0 and 1, like the other enumerations here.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("3B8140FB-F38E-4771-8F67-869B5A8CF834")]
	public enum TxDragMode
	{
		
		dmManual = 0,
		
		dmAutomatic = 1,
	}

	/// <summary>
	/// mbLeft is 0, so a default-initialized TxMouseButton reads as mbLeft.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("37DBF391-CC60-43E4-B609-F7D1800CE96D")]
	public enum TxMouseButton
	{
		
		mbLeft = 0,
		
		mbRight = 1,
		
		mbMiddle = 2,
	}

	/// <summary>
	/// PrintScale reads and writes these as 32-bit integers. poNone is 0, so a default-initialized
	/// TxPrintScale means poNone.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E209D20F-1C5B-4DB4-BD08-D1B965F799A7")]
	public enum TxPrintScale
	{
		
		poNone = 0,
		
		poProportional = 1,
		
		poPrintToFit = 2,
	}
	#endregion
}
