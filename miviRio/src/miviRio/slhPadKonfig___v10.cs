/*
 * Declares a hidden COM interface for reading and changing pad configuration, so managed code can
 * call a COM object that implements it. Because ComImport defaults to a dual interface, the
 * runtime binds calls by declaration order, so members must not be reordered, inserted or removed.
 * Each DispId gives the member's dispatch identifier. Members that take only ref short or ref int
 * values pass them in both directions, so the callee can overwrite the caller's variables. Getter
 * methods declared here fill the caller's variables rather than returning a value.
 */
namespace miviRio 
{
	using System;
	using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

	/// <summary>
	/// COM-Interface slhPadKonfig
	/// </summary>
    [ComImport, Guid("ff56c3a6-a023-4F72-a95e-5199a7f8c7a4"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface slhPadKonfig___v10
    {
        /// <summary>
        /// Every argument is passed by reference in both directions, so the callee may change the
        /// caller's variables. The int result is whatever status the COM object returns, and
        /// comport is the one trailing optional argument.
        /// </summary>
        [DispId(0x60030000)]
        int Set_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [Optional, In, Out] ref short comport);
        /// <summary>
        /// Has the same parameter list as Set_PadType but returns nothing. Results arrive only
        /// through the ref arguments.
        /// </summary>
        [DispId(0x60030002)]
        void Get_PadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [Optional, In, Out] ref short comport);
        [DispId(0x60030003)]
        void get_TwainSetting([In] [Out] ref int PadType, [In] [Out] ref int Resolution);
        [DispId(0x60030004)]
        void Set_TwainSetting([In] [Out] ref int PadType, [In] [Out] ref int Resolution);
        /// <summary>
        /// MarshalAs(UnmanagedType.Struct) on an object marshals it as a COM VARIANT. The optional
        /// Path and the returned value are both variants, so the caller must cast the result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030007)]
        object Open_PadKonfig([Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object Path);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030008)]
        object Get_PAD_Information();
        /// <summary>
        /// Read-only properties that return strings are marshaled as BSTR by the return attribute.
        /// Their DispIds share the 0x6803 prefix, while methods use 0x6003.
        /// </summary>
        [DispId(0x6803000e)]
        string PadName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x6803000d)]
        short PadType { get; }
        [DispId(0x6803000c)]
        short PadSubType { get; }
        [DispId(0x6803000b)]
        short HasLCD { get; }
        [DispId(0x6803000a)]
        short HasPressure { get; }
        [DispId(0x68030009)]
        short comport { get; }
        /// <summary>
        /// Mirrors Get_PadType but passes every value as a VARIANT instead of short. This suits
        /// callers that can only supply variants.
        /// </summary>
        [DispId(0x60030010)]
        void Get_VBSPadType([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadSubType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasLCD, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object HasPressure, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object comport);
        [DispId(0x68030011)]
        string PadNameTIFF { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60030015)]
        int PadNameToPadID([In, MarshalAs(UnmanagedType.Struct)] object PadName);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030016)]
        object PadIDToPadName([In] int PadID);
        [DispId(0x68030017)]
        short HasPadTSS { get; }
        [DispId(0x68030018)]
        object aktivCaptureDirectory { [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x6003001e)]
        void Set_aktivCaptureDirectory([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Path);
        /// <summary>
        /// Extends Set_PadType with a trailing optional zLibCompression argument. Get_PadType2
        /// mirrors it, so both lists must stay in step with the COM signature.
        /// </summary>
        [DispId(0x6003001f)]
        int Set_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out] ref short zLibCompression);
        [DispId(0x60030022)]
        void Get_PadType2([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out] ref short zLibCompression);
        [DispId(0x68030023)]
        short comport2 { get; }
        [DispId(0x68030024)]
        short PadModelNumber { get; }
        [DispId(0x60030027)]
        void Get_TwainSettings2([In] [Out] ref int nPadType, [In] [Out] ref int nResolution, [In] [Out] ref int nRotation, [In] [Out] ref int nFixedHeigth, [In] [Out] ref int nFixedWidth, [In] [Out] ref int nPenWidth);
        [DispId(0x60030028)]
        void Get_TwainSettings3([In] [Out] ref int nPadType, [In] [Out] ref int nResolution, [In] [Out] ref int nRotation, [In] [Out] ref int nFixedHeigth, [In] [Out] ref int nFixedWidth, [In] [Out] ref int nPenWidth, [In] [Out] ref int nButtonPosition, [In] [Out] ref int nComPort);
        [DispId(0x60030029)]
        void Set_TwainSettings2([In] [Out] ref int nPadType, [In] [Out] ref int nResolution, [In] [Out] ref int nRotation, [In] [Out] ref int nFixedHeigth, [In] [Out] ref int nFixedWidth, [In] [Out] ref int nPenWidth);
        [DispId(0x6003002a)]
        void Set_TwainSettings3([In] [Out] ref int nPadType, [In] [Out] ref int nResolution, [In] [Out] ref int nRotation, [In] [Out] ref int nFixedHeigth, [In] [Out] ref int nFixedWidth, [In] [Out] ref int nPenWidth, [In] [Out] ref int nButtonPosition, [In] [Out] ref int nComPort);
        [DispId(0x6803002c)]
        string IPAddress { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x6803002b)]
        short IPPort { get; }
        /// <summary>
        /// Adds a BSTR IPAddress and a short IPPort after comport. Like the other Set_PadType
        /// variants, it returns the COM object's int result.
        /// </summary>
        [DispId(0x6003002d)]
        int Set_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [Optional, In, Out] ref short IPPort);
        [DispId(0x60030030)]
        void Get_PadType3([In, Out, MarshalAs(UnmanagedType.Struct)] ref object PadName, [In] [Out] ref short PadType, [In] [Out] ref short PadSubType, [In] [Out] ref short HasLCD, [In] [Out] ref short HasPressure, [Optional, In, Out] ref short comport, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string IPAddress, [Optional, In, Out] ref short IPPort);
        [DispId(0x68030032)]
        string IPAddress2 { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x68030031)]
        short IPPort2 { get; }
        [DispId(0x68030037)]
        int PadSelectType { get; }
        /// <summary>
        /// IndexerName gives the C# indexer the dispatch name PadTypeSE. Callers therefore read it
        /// as obj[padnumber] and get a short back.
        /// </summary>
        [IndexerName("PadTypeSE"), DispId(0x68030036)]
        short this[[In] short padnumber] { get; }
        /// <summary>
        /// SpecialName with the get_ prefix exposes these parameterized getters as plain methods,
        /// since C# allows only one indexer. Each takes a pad number and returns a BSTR.
        /// </summary>
        [SpecialName, DispId(0x68030035)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionExtentionSE([In] short padnumber);
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030034)]
        string get_ConnectionSE([In] short padnumber);
        [SpecialName]
        [DispId(0x68030033)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PadNameSE([In] short padnumber);
        /// <summary>
        /// Takes no arguments and returns a BSTR marshaled as a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6003003c)]
        string GetConfigFile();
        /// <summary>
        /// Returns a plain int with no arguments, unlike the variant-based getters above.
        /// </summary>
        [DispId(0x60030040)]
        int Get_Config_Typ();
    }

}
