// Stand-in for the COM server that raises the client-interface events; that server can't be had
// here. Its COM identity is built in unmanaged memory (one vtable per interface), so that Mono
// wraps it as a real COM object: a connection point container whose one connection point, for the
// IID of IHHew3SWClientInterface, keeps the advised sinks. Raise calls an event on every sink.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ServerLib;

namespace ClientInterfaceServer
{
    public class EventServer
    {
        const int S_OK = 0, E_NOINTERFACE = unchecked((int)0x80004002), E_NOTIMPL = unchecked((int)0x80004001);
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int RefCountMethod(IntPtr self);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int FindConnectionPointMethod(IntPtr self, ref Guid iid, out IntPtr ppCP);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int UnadviseMethod(IntPtr self, int cookie);

        /* One COM object: its pointer, its vtable and the delegates behind the vtable. Every one is kept
         * for the life of the process, since a wrapper may call it after its server is gone */
        class Identity
        {
            static readonly List<Identity> kept = new List<Identity>();
            public readonly IntPtr Pointer;
            public int References;
            readonly Guid iid;
            readonly List<Delegate> methods = new List<Delegate>();

            public Identity(Guid iid, params Delegate[] ownMethods)
            {
                this.iid = iid;
                methods.Add(new QueryInterfaceMethod(QueryInterface));
                methods.Add(new RefCountMethod(self => ++References));
                methods.Add(new RefCountMethod(self => --References));
                methods.AddRange(ownMethods);
                IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * methods.Count);
                for (int i = 0; i < methods.Count; i++)
                {
                    Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
                }
                Pointer = Marshal.AllocHGlobal(IntPtr.Size);
                Marshal.WriteIntPtr(Pointer, vtable);
                lock (kept)
                {
                    kept.Add(this);
                }
            }

            public IntPtr AddRef()
            {
                References++;
                return Pointer;
            }

            int QueryInterface(IntPtr self, ref Guid requested, out IntPtr ppv)
            {
                ppv = requested == IID_IUnknown || requested == iid ? AddRef() : IntPtr.Zero;
                return ppv == IntPtr.Zero ? E_NOINTERFACE : S_OK;
            }
        }

        readonly Identity container, connectionPoint;
        readonly Dictionary<int, IHHew3SWClientInterface> sinks = new Dictionary<int, IHHew3SWClientInterface>();
        int lastCookie;

        public EventServer()
        {
            RefCountMethod notImplemented = self => E_NOTIMPL;
            connectionPoint = new Identity(typeof(System.Runtime.InteropServices.ComTypes.IConnectionPoint).GUID,
                notImplemented, notImplemented, new AdviseMethod(Advise), new UnadviseMethod(Unadvise), notImplemented);
            container = new Identity(typeof(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer).GUID,
                notImplemented, new FindConnectionPointMethod(FindConnectionPoint));
            ComObject = Marshal.GetObjectForIUnknown(container.Pointer);
        }

        /* The server as a COM object, the way a client gets it */
        public object ComObject { get; }

        /* References held on the container and on its connection point */
        public int ContainerReferences => container.References;
        public int ConnectionPointReferences => connectionPoint.References;

        /* Raises an event: calls it on every advised sink */
        public void Raise(Action<IHHew3SWClientInterface> raiseEvent)
        {
            foreach (IHHew3SWClientInterface sink in new List<IHHew3SWClientInterface>(sinks.Values))
            {
                raiseEvent(sink);
            }
        }

        int FindConnectionPoint(IntPtr self, ref Guid iid, out IntPtr ppCP)
        {
            ppCP = iid == typeof(IHHew3SWClientInterface).GUID ? connectionPoint.AddRef() : IntPtr.Zero;
            return ppCP == IntPtr.Zero ? CONNECT_E_NOCONNECTION : S_OK;
        }

        int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = ++lastCookie;
            sinks.Add(cookie, (IHHew3SWClientInterface)Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        int Unadvise(IntPtr self, int cookie)
        {
            return sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
