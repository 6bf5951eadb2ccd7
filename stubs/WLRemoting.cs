// Stand-in for the remoting server's contract assembly: the interfaces the module holds in its
// handle slots, and the objects the server would hand over the IPC channel.
using System;

namespace WLRemoting {
    internal interface IAdapterObject { }

    internal interface IServerAppObject { }

    internal class CMOptionsInfo { }

    internal class AdapterObject : MarshalByRefObject, IAdapterObject { }

    internal class ServerAppObject : MarshalByRefObject, IServerAppObject { }
}
