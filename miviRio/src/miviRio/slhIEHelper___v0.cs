/*
 * Declares a hidden COM interface that pairs each of four read-only VARIANT properties with a
 * setter taking its value by reference, alongside getter and setter methods for string settings.
 * Property getters carry DispIds in the 0x6803 range and methods in the 0x6003 range, and one
 * running count in their low word spans both. Casting a COM object to this type queries the object
 * for the interface's Guid.
 */
namespace miviRio {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [GuidAttribute("7462A59B-C4F8-4359-A3A4-693B57B9A46C")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface slhIEHelper___v0 {
        
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExternProgram();
        
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDownloadFolder();
        
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetExternProgram([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Prog);
        
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetDownloadFolder([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Folder);
        
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetArchivName([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string ArchivName);
        
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCloseWindow();
        
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetCloseWindow([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Art);
        
        /// <summary>
        /// Only a getter is declared; its DispId 1745027079 is 0x68030007, low word 7, which places
        /// it between SetCloseWindow at 6 and SetDownLoadFolderUser at 8.
        /// </summary>
        [DispId(1745027079)]
        object DownLoadFolderUser {
            [DispId(1745027079)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Takes the value as a ref int marked In and Out, so the caller must pass a variable the
        /// native call may overwrite; the result is a VARIANT boxed as object.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetDownLoadFolderUser([In()] [Out()] ref int Value);
        
        /// <summary>
        /// The getter for the value set by SetDebugMode; like each getter here, it sits in the vtable
        /// right before its setter, as the low words of their DispIds (9 and 10) show, so keep this
        /// order.
        /// </summary>
        [DispId(1745027081)]
        object DebugMode {
            [DispId(1745027081)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetDebugMode([In()] [Out()] ref int Value);
        
        /// <summary>
        /// The getter returns a VARIANT while SetPartURL takes a BSTR, so reading the value back
        /// gives an object to cast rather than a typed string.
        /// </summary>
        [DispId(1745027083)]
        object PartURL {
            [DispId(1745027083)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetPartURL([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Value);
        
        [DispId(1745027085)]
        object GetHimalayaUser {
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Last member, at low word 14; adding new members after it keeps the positions of every
        /// existing member unchanged.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetGetHimalayaUser([In()] [Out()] ref int Value);
    }
}
