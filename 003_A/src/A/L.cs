/*
 * Pairs a Version parsed from a string with a file string. CompareTo returns the negated RQ.G
 * result, which reverses whatever order RQ.G gives.
 */
using System;
namespace A
{ 
    internal sealed class L : IComparable< L >
    {
        private Version fileVersion;

        private string file;

        public L( string version,  string path )
        {
            MO.G( this, path );
            // The Version constructor throws on a null or badly formed string, so such input fails
            // the constructor.
            CO.G( this, new Version( version ) );
        }

        public Version Version
        { 
            get
            {
                return fileVersion;
            }
            set
            {
                fileVersion = value;
            }
        }
        public string U
        { 
            get
            {
                return file;
            }
            set
            {
                file = value;
            }
        }

        public int CompareTo( L other )
        { 
            return -RQ.G( QQ.Y( this ), QQ.G( other ) );
        }

        public string G()
        {
            return PO.G( PR.Y( this ) );
        }
    }
}
