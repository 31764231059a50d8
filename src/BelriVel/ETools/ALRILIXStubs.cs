/*
 * Holds plain data classes for database connection settings and for a licensee paired with its own
 * connection settings. It also holds EKey, a disposable wrapper around a native key object kept by
 * pointer. EKey allocates and constructs the native object in its constructor and forwards each
 * query to a Module1 function together with that pointer. It frees the object through Dispose, so
 * callers should dispose an EKey once they are done with it.
 */
namespace BelriVel.ETools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Mutable settings bag whose fields all start unset until a caller assigns them: null strings,
    /// a zero timeout and integrated login off.
    /// </summary>
    public class ESAEConnParams
    {
        protected string m_DbServer = null;
        protected string m_DbName = null;

        protected string m_Login = null;
        protected string m_Password = null;

        protected string m_Driver = null;
        protected int m_Timeout = 0;

        protected bool m_Integrated = false;

        public ESAEConnParams()
        {
        }

        public string DbServer
        {
            get
            {
                return this.m_DbServer;
            }
            set
            {
                this.m_DbServer = value;
            }
        }

        public string DbName
        {
            get
            {
                return this.m_DbName;
            }
            set
            {
                this.m_DbName = value;
            }
        }

        public string Login
        {
            get
            {
                return this.m_Login;
            }
            set
            {
                this.m_Login = value;
            }
        }

        public string Password
        {
            get
            {
                return this.m_Password;
            }
            set
            {
                this.m_Password = value;
            }
        }

        public string Driver
        {
            get
            {
                return this.m_Driver;
            }
            set
            {
                this.m_Driver = value;
            }
        }

        public int Timeout
        {
            get
            {
                return this.m_Timeout;
            }
            set
            {
                this.m_Timeout = value;
            }
        }

        /// <summary>
        /// Backs m_Integrated and marshals as a one-byte bool in both directions, so native code
        /// reading or writing it sees a single byte.
        /// </summary>
        public bool IntegratedLogin
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_Integrated;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_Integrated = value;
            }
        }
    }

    /// <summary>
    /// Pairs a licensee code with its connection settings; ConnParams starts null, so callers must
    /// assign it before reading its members.
    /// </summary>
    public class ESAELicenseeInfo
    {
        protected string m_Code = null;

        protected ESAEConnParams m_ConnParams = null;

        public ESAELicenseeInfo()
        {
        }

        public string Code
        {
            get
            {
                return this.m_Code;
            }
            set
            {
                this.m_Code = value;
            }
        }

        public ESAEConnParams ConnParams
        {
            get
            {
                return this.m_ConnParams;
            }
            set
            {
                this.m_ConnParams = value;
            }
        }
    }

    public partial class EKey : IDisposable
    {
        /// <summary>
        /// Pointer to the native key object; it is null when allocation returned null, and each
        /// public query passes it to Module1 unchanged.
        /// </summary>
        protected unsafe ALRILIXKey* m_ky;

        public unsafe EKey()
        {
            ALRILIXKey* key;
            // Allocates a raw 40-byte block that the native key is then constructed in.
            ALRILIXKey* memory = (ALRILIXKey*) Module1.@new((uint) 40);
            // Stays false only if the construction call throws, which lets the finally block tell
            // a failed construction from a successful one.
            bool constructed = false;
            try
            {
                // A null block is not treated as an error here: m_ky simply ends up null.
                if (memory == null)
                {
                    key = null;
                    constructed = true;
                }
                else
                {
                    key = Module1.acr(memory);
                    constructed = true;
                }
            }
            finally
            {
                if (!constructed)
                {
                    // Frees the raw block when construction threw, so the exception propagates
                    // without leaving the block allocated.
                    Module1.delete((void*) memory);
                }
            }
            this.m_ky = key;
        }

        /// <summary>
        /// Runs the native cleanup call before freeing the memory, the reverse of the constructor's
        /// allocate-then-construct order; a null pointer is skipped.
        /// </summary>
        private unsafe void ReleaseKey()
        {
            ALRILIXKey* key = this.m_ky;
            if (key != null)
            {
                Module1.acc(key);
                Module1.delete((void*) key);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Initialize()
        {
            return Module1.acq(this.m_ky, true);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsValidKey()
        {
            return Module1.acp(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsReleaseAtLeast(string relSrc)
        {
            // Compares as case-insensitive strings rather than as numbers. For example, with
            // Release "9.1" and relSrc "10.0" the result is true, because '9' sorts after '1'.
            return (string.Compare(this.Release, relSrc, true) >= 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsE()
        {
            return Module1.aco(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSpigaPC()
        {
            return Module1.acn(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEsatto()
        {
            return Module1.acm(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOpenFrame()
        {
            return Module1.acl(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSpigaX()
        {
            return Module1.ack(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDbDuemila()
        {
            return Module1.acj(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDuemila()
        {
            return Module1.aci(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsElenchiIva()
        {
            return Module1.ach(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsExploit()
        {
            return Module1.acg(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsMetropolis()
        {
            return Module1.acf(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSTR()
        {
            return Module1.ace(this.m_ky);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool ControllaModulo(short nrModulo)
        {
            // Forwards the module number unchanged to the native call.
            return Module1.acd(this.m_ky, nrModulo);
        }

        /// <summary>
        /// Releases the native key only when called with disposing true, as Dispose() does; a call
        /// with false does nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseKey();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Tells the runtime that no finalizer work remains for this object once it has been
            // disposed.
            GC.SuppressFinalize(this);
        }
    }
}
