/*
 * Declares the managed side of a COM type library: enums whose integer values cross the boundary
 * unchanged, and the dispatch and dual interfaces for document info, the grabber, the control's
 * events and the card. Coclass interfaces carry the identities of the imported classes so they can
 * be created directly. The event interfaces name provider classes, so subscribing to an event goes
 * through a provider that finds the COM object's connection point and advises a sink helper.
 * Member order, DispIds and marshalling must match the native library, or calls land in the wrong
 * slot or receive the wrong data.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace eSign
{
    #region Enums 

    /// <summary>
    /// The integer values are what the COM side receives. A value outside 0 to 2 can be cast in and
    /// passed along without any check.
    /// </summary>
    public enum _HashType
    {
        Standard = 0,
        Custom = 1,
        None = 2,
    }

    public enum __MIDL___MIDL_itf_eSignViewer_0000_0001
    {
        BMP = 0,
        JPEG = 1,
    }

    /// <summary>
    /// Numbering starts at 1, so default(...) gives 0, which names no member of this enum.
    /// </summary>
    public enum __MIDL___MIDL_itf_eSignViewer_0128_0001
    {
        esSignNow = 1,
        esStandardize = 2,
        esImportSign = 3,
        esNoRestrict = 4,
    }

    public enum __MIDL___MIDL_itf_eSignViewer_0128_0002
    {
        esNone = 0,
        esFixedSingle = 1,
    }

    public enum __MIDL___MIDL_itf_eSignViewer_0128_0003
    {
        esFlat = 0,
        es3D = 1,
    }

    /// <summary>
    /// FILETYPE has the same names and values as the enum above it, so a cast between the two maps
    /// each member to its counterpart.
    /// </summary>
    public enum FILETYPE
    {
        BMP = 0,
        JPEG = 1,
    }

    /// <summary>
    /// Same values as the 0128_0002 enum above, but this type carries its own type-library GUID.
    /// </summary>
    [Guid("12F4A97A-21DD-11D4-AE59-0050BAD438CD")]
    public enum BorderStyleConstants
    {
        esNone = 0,
        esFixedSingle = 1,
    }

    [Guid("12F4A97B-21DD-11D4-AE59-0050BAD438CD")]
    public enum AppearanceConstants
    {
        esFlat = 0,
        es3D = 1,
    }
    #endregion

    #region Interfaces 
    #region IDocInfo
    /// <summary>
    ///DocInfo Interface
    ///</summary>
    [ComImport()]
    [Guid("12F4A994-21DD-11D4-AE59-0050BAD438CD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDocInfo
    {
        /// <summary>
        /// SignObj is passed by reference and marshalled both ways, so after the call the caller's
        /// variable may point to a different grabber. The BSTR result arrives as a managed string.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DocID([In, Out, MarshalAs(UnmanagedType.Interface)] ref eSign.IGrabber SignObj);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FeedGrabber([In, Out, MarshalAs(UnmanagedType.Interface)] ref eSign.IGrabber SignObj);
    }
    #endregion

    #region IGrabber
    /// <summary>
    ///Grabber Interface
    ///</summary>
    [ComImport()]
    [Guid("F7F8162B-91D7-42E9-A7D0-290FC7EEA16C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IGrabber
    {
        /// <summary>
        /// The interface is dual, so declaration order fixes the vtable slot after IDispatch's.
        /// Reordering these members sends calls to the wrong native method. The result is
        /// marshalled as a VARIANT and can hold any boxed type.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParent();

        /// <summary>
        /// NextFeed is a byte SAFEARRAY passed both ways, so the callee may replace it. Callers
        /// must reread the array after the call.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GrabBytes([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref Array NextFeed);

        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FinishGrab();
    }
    #endregion

    #region __eSignControl
    /// <summary>__eSignControl</summary>
    [ComImport(), Guid("B380C0DF-B34A-4221-A163-2CE49EF15030"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __eSignControl
    {
        /// <remarks>Dispatch identifier for the method is 1</remarks>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();

        /// <remarks>Dispatch identifier for the method is 2</remarks>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown();

        /// <remarks>Dispatch identifier for the method is 3</remarks>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove();

        /// <remarks>Dispatch identifier for the method is 4</remarks>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SignComplete();
    }
    #endregion

    #region _eSignCard
    /// <summary>_eSignCard</summary>
    [ComImport(), Guid("79BA7286-37E8-11D5-AE5B-0050BAD438CD")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _eSignCard
    {
        /// <summary>
        /// Show has DispId 1 and is the only member of this dual interface.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show();
    }
    #endregion

    #region Event and coclass interfaces
    /// <summary>Event interface of the control: the provider hands each handler to the connection point.</summary>
    [ComVisible(false), ComEventInterface(typeof(__eSignControl), typeof(__eSignControl_EventProvider))]
    public interface __eSignControl_Event
    {
        /// <summary>
        /// In the provider, each add advises a fresh sink helper on the connection point. Each
        /// remove unadvises the first helper whose delegate equals the handler. Releasing the last
        /// helper also releases the connection point.
        /// </summary>
        void add_DblClick(__eSignControl_DblClickEventHandler value);
        void remove_DblClick(__eSignControl_DblClickEventHandler value);
        void add_MouseDown(__eSignControl_MouseDownEventHandler value);
        void remove_MouseDown(__eSignControl_MouseDownEventHandler value);
        void add_MouseMove(__eSignControl_MouseMoveEventHandler value);
        void remove_MouseMove(__eSignControl_MouseMoveEventHandler value);
        void add_SignComplete(__eSignControl_SignCompleteEventHandler value);
        void remove_SignComplete(__eSignControl_SignCompleteEventHandler value);
    }

    /// <summary>__Signature: the signature card's event source, it declares no events.</summary>
    [ComImport(), Guid("79BA7289-37E8-11D5-AE5B-0050BAD438CD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __Signature
    {
    }

    /// <summary>
    /// The event source declares no members, so the provider has no add or remove pair to route.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(__Signature), typeof(__Signature_EventProvider))]
    public interface __Signature_Event
    {
    }

    /// <summary>CDocInfo coclass interface</summary>
    [ComImport(), Guid("12F4A994-21DD-11D4-AE59-0050BAD438CD"), CoClass(typeof(CDocInfoClass))]
    public interface CDocInfo : IDocInfo
    {
    }

    /// <summary>CGrabber coclass interface</summary>
    [ComImport(), Guid("F7F8162B-91D7-42E9-A7D0-290FC7EEA16C"), CoClass(typeof(CGrabberClass))]
    public interface CGrabber : IGrabber
    {
    }
    #endregion
    #endregion
}
