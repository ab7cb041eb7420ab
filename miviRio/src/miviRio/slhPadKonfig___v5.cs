  /*
   * Declares a COM interface through which managed code calls an existing COM object's
   * configuration members via a runtime-callable wrapper; nothing here is implemented in C#. Each
   * member carries a DispId, so late-bound IDispatch callers and vtable callers reach the same
   * member. Parameters marked [In][Out] ref are marshaled both ways, so the COM side can overwrite
   * the caller's variables in both Get_ and Set_ calls. Object values marked UnmanagedType.Struct
   * travel as VARIANTs and strings marked BStr as BSTRs. The Set_/Get_ PadType pairs come in three
   * widths: the 2 forms add zLibCompression after comport, and the 3 forms add IPAddress and
   * IPPort instead.
   */
  namespace miviRio {

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// FHidden marks the interface as hidden in the type library. With ComImport and no
    /// InterfaceType attribute, the interface is treated as dual, so the member order below must
    /// match the COM vtable; inserting, removing or reordering any member shifts every later slot.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("9F46C081-2A5C-4731-B576-5A972EB56205")]
    [ComImport()]
    public interface slhPadKonfig___v5 {

        /// <summary>
        /// Returns an int from the COM side. PadName is a VARIANT passed by reference, and comport
        /// is marked Optional, so callers may leave out the last argument.
        /// </summary>
        [DispId(1610809344)]
        int Set_PadType([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [In] [Out] [Optional()] ref short comport);

        /// <summary>
        /// Takes the same parameter list as Set_PadType but returns void, so results reach the
        /// caller only through the by-reference arguments.
        /// </summary>
        [DispId(1610809346)]
        void Get_PadType([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [In] [Out] [Optional()] ref short comport);

        [DispId(1610809347)]
        void get_TwainSetting([In] [Out] ref int PadType, [In] [Out] ref int Resolution);

        [DispId(1610809348)]
        void Set_TwainSetting([In] [Out] ref int PadType, [In] [Out] ref int Resolution);

        /// <summary>
        /// Path is optional and passed by reference as a VARIANT. The result is also a VARIANT, so
        /// callers must check its runtime type before casting.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Open_PadKonfig([In] [Out] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Path);

        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get_PAD_Information();

        /// <summary>
        /// The getters repeat the property's DispId, so the property and its accessor map to one
        /// dispatch member.
        /// </summary>
        [DispId(1745027086)]
        string PadName { [DispId(1745027086)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1745027085)]
        short PadType { [DispId(1745027085)] get; }

        [DispId(1745027084)]
        short PadSubType { [DispId(1745027084)] get; }

        [DispId(1745027083)]
        short HasLCD { [DispId(1745027083)] get; }

        [DispId(1745027082)]
        short HasPressure { [DispId(1745027082)] get; }

        [DispId(1745027081)]
        short comport { [DispId(1745027081)] get; }

        /// <summary>
        /// Unlike Get_PadType, every argument here is a VARIANT, including the numeric ones. The
        /// COM side therefore decides the concrete type written back, and callers receive boxed
        /// values.
        /// </summary>
        [DispId(1610809360)]
        void Get_VBSPadType([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object PadType, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object PadSubType, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object HasLCD, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object HasPressure, [In] [Out] [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object comport);

        [DispId(1745027089)]
        string PadNameTIFF { [DispId(1745027089)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Takes PadName by value as a VARIANT and returns an int. PadIDToPadName below goes from
        /// an int to a VARIANT.
        /// </summary>
        [DispId(1610809365)]
        int PadNameToPadID([In] [MarshalAs(UnmanagedType.Struct)] object PadName);

        [DispId(1610809366)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PadIDToPadName([In] int PadID);

        [DispId(1745027095)]
        short HasPadTSS { [DispId(1745027095)] get; }

        [DispId(1745027096)]
        object aktivCaptureDirectory { [DispId(1745027096)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(1610809374)]
        void Set_aktivCaptureDirectory([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Path);

        /// <summary>
        /// Extends Set_PadType with an optional zLibCompression short after comport, and
        /// Get_PadType2 repeats the same list.
        /// </summary>
        [DispId(1610809375)]
        int Set_PadType2([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [In] [Out] [Optional()] ref short comport, [In] [Out] [Optional()] ref short zLibCompression);

        [DispId(1610809378)]
        void Get_PadType2([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [In] [Out] [Optional()] ref short comport, [In] [Out] [Optional()] ref short zLibCompression);

        [DispId(1745027107)]
        short comport2 { [DispId(1745027107)] get; }

        [DispId(1745027108)]
        short PadModelNumber { [DispId(1745027108)] get; }

        /// <summary>
        /// The 2 forms take six ints. The 3 forms append nButtonPosition and nComPort. Every
        /// argument is passed by reference, so callers pass variables, not literals.
        /// </summary>
        [DispId(1610809383)]
        void Get_TwainSettings2([In] [Out] ref int nPadType, [In] [Out] ref int nResolution, [In] [Out] ref int nRotation, [In] [Out] ref int nFixedHeigth, [In] [Out] ref int nFixedWidth, [In] [Out] ref int nPenWidth);

        [DispId(1610809384)]
        void Get_TwainSettings3([In] [Out] ref int nPadType, [In] [Out] ref int nResolution, [In] [Out] ref int nRotation, [In] [Out] ref int nFixedHeigth, [In] [Out] ref int nFixedWidth, [In] [Out] ref int nPenWidth, [In] [Out] ref int nButtonPosition, [In] [Out] ref int nComPort);

        [DispId(1610809385)]
        void Set_TwainSettings2([In] [Out] ref int nPadType, [In] [Out] ref int nResolution, [In] [Out] ref int nRotation, [In] [Out] ref int nFixedHeigth, [In] [Out] ref int nFixedWidth, [In] [Out] ref int nPenWidth);

        [DispId(1610809386)]
        void Set_TwainSettings3([In] [Out] ref int nPadType, [In] [Out] ref int nResolution, [In] [Out] ref int nRotation, [In] [Out] ref int nFixedHeigth, [In] [Out] ref int nFixedWidth, [In] [Out] ref int nPenWidth, [In] [Out] ref int nButtonPosition, [In] [Out] ref int nComPort);

        [DispId(1745027116)]
        string IPAddress { [DispId(1745027116)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1745027115)]
        short IPPort { [DispId(1745027115)] get; }

        /// <summary>
        /// IPAddress is a BSTR passed by reference and, like comport and IPPort, is optional; this
        /// is the widest of the Set_PadType forms.
        /// </summary>
        [DispId(1610809389)]
        int Set_PadType3([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [In] [Out] [Optional()] ref short comport, [In] [Out] [MarshalAs(UnmanagedType.BStr)] [Optional()] ref string IPAddress, [In] [Out] [Optional()] ref short IPPort);

        [DispId(1610809392)]
        void Get_PadType3([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [In] [Out] [Optional()] ref short comport, [In] [Out] [MarshalAs(UnmanagedType.BStr)] [Optional()] ref string IPAddress, [In] [Out] [Optional()] ref short IPPort);

        [DispId(1745027122)]
        string IPAddress2 { [DispId(1745027122)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1745027121)]
        short IPPort2 { [DispId(1745027121)] get; }

        [DispId(1745027127)]
        int PadSelectType { [DispId(1745027127)] get; }

        /// <summary>
        /// IndexerName exposes this short-indexed getter as PadTypeSE to COM and to other
        /// languages. The get_…SE methods below take the same padnumber and return BSTRs.
        /// </summary>
        [IndexerName("PadTypeSE")]
        [DispId(1745027126)]
        short this[[In()] short padnumber] { [DispId(1745027126)] get; }

        [DispId(1745027125)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionExtentionSE([In()] short padnumber);

        [DispId(1745027124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionSE([In()] short padnumber);

        [DispId(1745027123)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PadNameSE([In()] short padnumber);

        [DispId(1610809404)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetConfigFile();

        /// <summary>
        /// Takes no arguments and returns an int, while GetConfigFile above returns a BSTR.
        /// </summary>
        [DispId(1610809408)]
        int Get_Config_Typ();
    }
}
