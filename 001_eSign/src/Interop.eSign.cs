namespace eSign
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The delegate to use for event __eSignControl_Event::DblClick
    ///</summary>
    [ComVisible(false)]
    public delegate void __eSignControl_DblClickEventHandler();
    
    /// <summary>
    ///The delegate to use for event __eSignControl_Event::MouseDown
    ///</summary>
    [ComVisible(false)]
    public delegate void __eSignControl_MouseDownEventHandler();
    
    /// <summary>
    ///The delegate to use for event __eSignControl_Event::MouseMove
    ///</summary>
    [ComVisible(false)]
    public delegate void __eSignControl_MouseMoveEventHandler();
    
    /// <summary>
    ///The delegate to use for event __eSignControl_Event::SignComplete
    ///</summary>
    [ComVisible(false)]
    public delegate void __eSignControl_SignCompleteEventHandler();
    
    /// <summary>
    ///Helper class implementing the actual event sink interface for the managed event handlers
    ///</summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __eSignControl_SinkHelper : __eSignControl
    {
        /// <summary>
        ///The connection point cookie.
        ///</summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        ///The managed delegate to use when the native event method is called.
        ///</summary>
        public __eSignControl_DblClickEventHandler m_DblClickDelegate = null;
        
        /// <summary>
        ///The managed delegate to use when the native event method is called.
        ///</summary>
        public __eSignControl_MouseDownEventHandler m_MouseDownDelegate = null;
        
        /// <summary>
        ///The managed delegate to use when the native event method is called.
        ///</summary>
        public __eSignControl_MouseMoveEventHandler m_MouseMoveDelegate = null;
        
        /// <summary>
        ///The managed delegate to use when the native event method is called.
        ///</summary>
        public __eSignControl_SignCompleteEventHandler m_SignCompleteDelegate = null;
        
        /// <summary>
        ///Constructor.
        ///</summary>
        internal __eSignControl_SinkHelper()
        {
        }
        
        /// <summary>
        ///Call the delegate for the event.
        ///</summary>
        public void DblClick()
        {
            // Each helper is advised for every event on the connection point, but only one of its
            // four delegates is ever set. For the other three events this check turns the call
            // into a no-op.
            if ((this.m_DblClickDelegate != null))
            {
                // Runs on whatever thread the COM source raises the event on. Handlers must not
                // assume a UI thread.
                this.m_DblClickDelegate();
            }
        }
        
        /// <summary>
        ///Call the delegate for the event.
        ///</summary>
        public void MouseDown()
        {
            // Null when this helper was created for a different event.
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate();
            }
        }
        
        /// <summary>
        ///Call the delegate for the event.
        ///</summary>
        public void MouseMove()
        {
            // Null when this helper was created for a different event. Mouse moves arrive often,
            // so handlers here should return quickly.
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate();
            }
        }
        
        /// <summary>
        ///Call the delegate for the event.
        ///</summary>
        public void SignComplete()
        {
            // Null when this helper was created for a different event.
            if ((this.m_SignCompleteDelegate != null))
            {
                this.m_SignCompleteDelegate();
            }
        }
    }
    
    /// <summary>
    ///Event Source class implementing all funtionality for the Event-Source types that provided by this component.
    ///</summary>
    internal sealed partial class __eSignControl_EventProvider : __eSignControl_Event, IDisposable
    {
        
        /// <summary>
        ///Field to store this object's outer object.
        ///</summary>
        private WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        ///Collection to store all the EventSinkHelpers created by this object.
        ///</summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        ///ConnectionPoint object to acquire event registration informations.
        ///</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///This method acquire a reference to ConnectionPoint object.
        ///</summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface id of the outgoing event interface that is looked up on the container. It
            // must match the source interface that the sink helper implements, or
            // FindConnectionPoint fails.
            System.Guid EventSinkGuid = new System.Guid(new byte[] { 0xdf, 0xc0, 0x80, 0xb3, 0x4a, 0xb3, 0x21, 0x42, 0xa1, 0x63, 0x2c, 0xe4, 0x9e, 0xf1, 0x50, 0x30 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref EventSinkGuid, out pCP);
            // Kept until the last helper is removed, which releases it and sets it back to null.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // A fresh, empty list each time the connection point is acquired. Helpers from an
            // earlier connection point are never mixed in.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Add a listener to the various events. For each event, there is a .NET delegate that fires a notification when the event occurs.
        ///Use this method to add a delegate for a listener function or operation that should fire when the event occurs.
        ///</summary>
        public void add_DblClick(__eSignControl_DblClickEventHandler value)
        {
            // Monitor.Enter with a ref flag lets the finally block release only a lock that was
            // actually taken.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Lazy setup. The connection point is acquired on the first add, and again after
                // the last remove has released it. This requires the container to still be alive,
                // because Init reads it through the weak reference.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // One helper and one Advise per added handler. Adding the same delegate twice
                // creates two connections, and each one fires it.
                __eSignControl_SinkHelper helper = new __eSignControl_SinkHelper();
                int pdwCookie = 0;
                // The cookie must be stored on the helper because Unadvise in remove needs it. If
                // Advise throws, the helper never reaches the list.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Combining with the still-null field yields value itself. The helper therefore
                // holds exactly this delegate, which remove later matches with Equals.
                helper.m_DblClickDelegate = ((__eSignControl_DblClickEventHandler)(System.Delegate.Combine(helper.m_DblClickDelegate, value)));
                // One list is shared by the helpers of all four events.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }
        
        /// <summary>
        ///Remove a listener to the various events. For each event, there is a .NET delegate that fires a notification when the event occurs.
        ///Use this method to remove a delagate for a listener function or operation.
        ///</summary>
        public void remove_DblClick(__eSignControl_DblClickEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null before the first add or after the last removal. In that case there is
                // nothing to remove.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Counted before any removal. The check below relies on this pre-removal
                    // count.
                    int iCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    while ((i < iCount))
                    {
                        __eSignControl_SinkHelper helper = ((__eSignControl_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only the first helper whose delegate equals value is removed. A delegate
                        // added twice needs two removes.
                        if (((helper.m_DblClickDelegate != null) 
                                    && helper.m_DblClickDelegate.Equals(value)))
                        {
                            // Removed from the list before Unadvise. If Unadvise throws, the
                            // helper is already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count was taken before RemoveAt, so a value of at most 1 means
                            // the list is now empty. Because the list holds helpers of all four
                            // events, the connection point stays open while any event still has a
                            // listener.
                            if ((iCount <= 1))
                            {
                                // Releases the runtime callable wrapper. The next add then
                                // acquires a new connection point through Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Required because the list has just shrunk and iCount no longer
                            // matches it. Continuing would index past the end.
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }
        
        /// <summary>
        ///Add a listener to the various events. For each event, there is a .NET delegate that fires a notification when the event occurs.
        ///Use this method to add a delegate for a listener function or operation that should fire when the event occurs.
        ///</summary>
        public void add_MouseDown(__eSignControl_MouseDownEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Same lazy acquisition as in add_DblClick.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __eSignControl_SinkHelper helper = new __eSignControl_SinkHelper();
                int pdwCookie = 0;
                // Same steps as add_DblClick: one Advise per handler, with the cookie kept for
                // Unadvise.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_MouseDownDelegate = ((__eSignControl_MouseDownEventHandler)(System.Delegate.Combine(helper.m_MouseDownDelegate, value)));
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }
        
        /// <summary>
        ///Remove a listener to the various events. For each event, there is a .NET delegate that fires a notification when the event occurs.
        ///Use this method to remove a delagate for a listener function or operation.
        ///</summary>
        public void remove_MouseDown(__eSignControl_MouseDownEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Same matching and release rules as remove_DblClick.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int iCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    while ((i < iCount))
                    {
                        __eSignControl_SinkHelper helper = ((__eSignControl_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_MouseDownDelegate != null) 
                                    && helper.m_MouseDownDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Uses the pre-removal count of helpers for all events, as in
                            // remove_DblClick.
                            if ((iCount <= 1))
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }
        
        /// <summary>
        ///Add a listener to the various events. For each event, there is a .NET delegate that fires a notification when the event occurs.
        ///Use this method to add a delegate for a listener function or operation that should fire when the event occurs.
        ///</summary>
        public void add_MouseMove(__eSignControl_MouseMoveEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Same lazy acquisition as in add_DblClick.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __eSignControl_SinkHelper helper = new __eSignControl_SinkHelper();
                int pdwCookie = 0;
                // Same steps as add_DblClick: one Advise per handler, with the cookie kept for
                // Unadvise.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_MouseMoveDelegate = ((__eSignControl_MouseMoveEventHandler)(System.Delegate.Combine(helper.m_MouseMoveDelegate, value)));
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }
        
        /// <summary>
        ///Remove a listener to the various events. For each event, there is a .NET delegate that fires a notification when the event occurs.
        ///Use this method to remove a delagate for a listener function or operation.
        ///</summary>
        public void remove_MouseMove(__eSignControl_MouseMoveEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Same matching and release rules as remove_DblClick.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int iCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    while ((i < iCount))
                    {
                        __eSignControl_SinkHelper helper = ((__eSignControl_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_MouseMoveDelegate != null) 
                                    && helper.m_MouseMoveDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Uses the pre-removal count of helpers for all events, as in
                            // remove_DblClick.
                            if ((iCount <= 1))
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }
        
        /// <summary>
        ///Add a listener to the various events. For each event, there is a .NET delegate that fires a notification when the event occurs.
        ///Use this method to add a delegate for a listener function or operation that should fire when the event occurs.
        ///</summary>
        public void add_SignComplete(__eSignControl_SignCompleteEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Same lazy acquisition as in add_DblClick.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __eSignControl_SinkHelper helper = new __eSignControl_SinkHelper();
                int pdwCookie = 0;
                // Same steps as add_DblClick: one Advise per handler, with the cookie kept for
                // Unadvise.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SignCompleteDelegate = ((__eSignControl_SignCompleteEventHandler)(System.Delegate.Combine(helper.m_SignCompleteDelegate, value)));
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }
        
        /// <summary>
        ///Remove a listener to the various events. For each event, there is a .NET delegate that fires a notification when the event occurs.
        ///Use this method to remove a delagate for a listener function or operation.
        ///</summary>
        public void remove_SignComplete(__eSignControl_SignCompleteEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Same matching and release rules as remove_DblClick.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int iCount = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    while ((i < iCount))
                    {
                        __eSignControl_SinkHelper helper = ((__eSignControl_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_SignCompleteDelegate != null) 
                                    && helper.m_SignCompleteDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Uses the pre-removal count of helpers for all events, as in
                            // remove_DblClick.
                            if ((iCount <= 1))
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }
        
        /// <summary>
        ///Constructor.
        ///</summary>
        public __eSignControl_EventProvider(object container)
        {
            // Held weakly so that the provider does not keep the container alive. The cast throws
            // InvalidCastException if the container does not implement IConnectionPointContainer.
            this.m_wkConnectionPointContainer = new WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        ///Dispose.
        ///</summary>
        public void Dispose()
        {
            this.Cleanup();
            // Cleanup has just run, so the garbage collector is told not to run
            // it a second time.
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    ///Helper class implementing the actual event sink interface for the managed event handlers
    ///</summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __Signature_SinkHelper : __Signature
    {
        /// <summary>
        ///The connection point cookie.
        ///</summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        ///Constructor.
        ///</summary>
        internal __Signature_SinkHelper()
        {
        }
    }
    
    /// <summary>
    ///Event Source class implementing all funtionality for the Event-Source types that provided by this component.
    ///</summary>
    internal sealed partial class __Signature_EventProvider : __Signature_Event, IDisposable
    {
        
        /// <summary>
        ///Field to store this object's outer object.
        ///</summary>
        private WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        ///Collection to store all the EventSinkHelpers created by this object.
        ///</summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        ///ConnectionPoint object to acquire event registration informations.
        ///</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///This method acquire a reference to ConnectionPoint object.
        ///</summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface id of the outgoing interface that this provider looks up on the container.
            System.Guid EventSinkGuid = new System.Guid(new byte[] { 0x89, 0x72, 0xba, 0x79, 0xe8, 0x37, 0xd5, 0x11, 0xae, 0x5b, 0, 0x50, 0xba, 0xd4, 0x38, 0xcd });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref EventSinkGuid, out pCP);
            // Acquired only here. The container must still be alive when Init runs.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Constructor.
        ///</summary>
        public __Signature_EventProvider(object container)
        {
            // Held weakly so that the provider does not keep the container alive. The cast fails
            // if the container is not a connection point container.
            this.m_wkConnectionPointContainer = new WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        ///Dispose.
        ///</summary>
        public void Dispose()
        {
            this.Cleanup();
            // Cleanup has just run, so the garbage collector is told not to run
            // it a second time.
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    ///CDocInfo Class
    ///</summary>
    [ComImport]
    [Guid("12F4A995-21DD-11D4-AE59-0050BAD438CD")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CDocInfoClass : IDocInfo, CDocInfo
    {
        /// <summary>
        /// Implemented by the COM object. The dispatch id must match IDocInfo.DocID, and the BSTR
        /// result is marshaled to a managed string.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DocID([In, Out, MarshalAs(UnmanagedType.Interface)] ref IGrabber SignObj);
        
        /// <summary>
        /// The grabber is passed in and out by reference, so the callee may hand back a different
        /// grabber object.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FeedGrabber([In, Out, MarshalAs(UnmanagedType.Interface)] ref IGrabber SignObj);
    }
    
    /// <summary>
    ///CGrabber Class
    ///</summary>
    [ComImport]
    [Guid("12F4A96E-21DD-11D4-AE59-0050BAD438CD")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CGrabberClass : IGrabber, CGrabber
    {
        /// <summary>
        /// The result is marshaled from a VARIANT into object.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetParent();
        
        /// <summary>
        /// A SAFEARRAY of unsigned bytes, passed by reference, so the callee can replace the
        /// managed array with a new one.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GrabBytes([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref Array NextFeed);
        
        /// <summary>
        /// Dispatch id must match IGrabber.FinishGrab.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinishGrab();
    }
}
