namespace QuavoLia
{
    using System.Security.Permissions;
    using System.Runtime.InteropServices;


    // Summary: interface implemented by the client to process events
    //          thrown by the server.
    [ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.ComVisible(true), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IProOPCServerEvents_SinkHelper : _IProOPCServerEvents
    {

        // Constructor
        internal _IProOPCServerEvents_SinkHelper()
        {
            // Zero until Advise returns this helper's cookie, which Unadvise needs to drop its
            // connection.
            m_dwCookie = 0;
        }

        // Cached cookie to the connection point.
        public int m_dwCookie;
    }
} // End Namespace
