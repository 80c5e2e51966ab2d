/*
 * Declares a COM class whose extern methods map a channel name to a position, then a position to
 * its channel number or signal strength, and expose a native enumerator for foreach.
 */
namespace VIDEOCAPLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes new create the COM object by its CLSID, and every method body
    /// runs inside that object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("746654CA-9736-47D2-BC77-1A8447AA57D6")]
    [ComImport()]
    public class TVChannelsClass : ITVChannels, TVChannels, System.Collections.IEnumerable {
        
        /// <summary>
        /// Without PreserveSig, a failed HRESULT becomes an exception and the [out, retval] the result;
        /// PreserveSig hands back the native return value as is, with no HRESULT-to-exception
        /// conversion.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short FindChannel([MarshalAs(UnmanagedType.BStr)] string strTVChannel);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindChannelNo(short index);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindChannelSignal(short index);

        /// <summary>
        /// DispId -4 is the standard new-enum ID, and the custom marshaler wraps the native
        /// enumerator as an IEnumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    // The class's COM interface (IID of our own) and coclass interface.
    [Guid("5B0E2A61-3C4D-4E8F-9A71-2D6C8B1F0E34"), ComImport]
    public interface ITVChannels {
        [DispId(2)] short FindChannel([MarshalAs(UnmanagedType.BStr)] string strTVChannel);
        [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] string FindChannelNo(short index);
        [DispId(4)] int FindChannelSignal(short index);
        [DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler,
            MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        System.Collections.IEnumerator GetEnumerator();
    }

    [Guid("5B0E2A61-3C4D-4E8F-9A71-2D6C8B1F0E34"), ComImport, CoClass(typeof(TVChannelsClass))]
    public interface TVChannels : ITVChannels { }
}
