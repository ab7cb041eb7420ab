namespace miviRio
{
    using System.Runtime.InteropServices;

    // Coclass interfaces: each takes its class interface's GUID, and CoClass lets a caller write
    // new slhPadKonfig() for new slhPadKonfigClass().

    [ComImport, Guid("e4972df9-82d7-47e5-9287-b4138acd0617"), CoClass(typeof(slhPadKonfigClass))]
    public interface slhPadKonfig : _slhPadKonfig
    {
    }

    [ComImport, Guid("b4287b54-73a1-4413-80d3-fdb18c95cfe2"), CoClass(typeof(slhClipboardClass))]
    public interface slhClipboard : _slhClipboard
    {
    }

    [ComImport, Guid("136e0c9a-2cea-41ea-baee-31f08ed44839"), CoClass(typeof(slhFileSystemClass))]
    public interface slhFileSystem : _slhFileSystem
    {
    }

    [ComImport, Guid("f65abaef-64e3-4e3a-a397-4de8a2d17f67"), CoClass(typeof(slhGSubclassClass))]
    public interface slhGSubclass : _slhGSubclass
    {
    }

    [ComImport, Guid("15bb718e-1181-444d-9e04-67b2a88cc684"), CoClass(typeof(slhIEHelperClass))]
    public interface slhIEHelper : _slhIEHelper
    {
    }

    /// <summary>
    /// Implemented by the caller and handed to slhGSubclassClass, so no class creates it here.
    /// </summary>
    [ComImport, Guid("c5ea8963-edce-4490-a5a3-e2cf8554d42b")]
    public interface slhISubclass : _slhISubclass
    {
    }

    /// <summary>
    /// slhXMLClass declares no member of its own, so its class interface has none.
    /// </summary>
    [ComImport, Guid("aa77e5cf-12b4-4d45-91d7-434066990bc9"), TypeLibType(4304)]
    public interface _slhXML
    {
    }

    [ComImport, Guid("aa77e5cf-12b4-4d45-91d7-434066990bc9"), CoClass(typeof(slhXMLClass))]
    public interface slhXML : _slhXML
    {
    }

    [ComImport, Guid("2411e94c-42ac-4b9d-bc69-7b8699701995"), CoClass(typeof(slhTimerClass))]
    public interface slhTimer : _slhTimer, __slhTimer_Event
    {
    }
}
