// Stand-in for the enumerator marshaler, which Mono leaves unimplemented.
namespace System.Runtime.InteropServices.CustomMarshalers {
    public class EnumeratorToEnumVariantMarshaler : ICustomMarshaler {
        public static ICustomMarshaler GetInstance(string cookie) => new EnumeratorToEnumVariantMarshaler();
        public IntPtr MarshalManagedToNative(object managed) => Marshal.GetIUnknownForObject(managed);
        /// <summary>
        /// Returns the COM object as is, whereas .NET wraps an IEnumVARIANT as an IEnumerator.
        /// </summary>
        public object MarshalNativeToManaged(IntPtr native) => Marshal.GetObjectForIUnknown(native);
        public void CleanUpNativeData(IntPtr native) => Marshal.Release(native);
        public void CleanUpManagedData(object managed) { }
        public int GetNativeDataSize() => -1;
    }
}
