/*
 * Builds A's six string values at construction from up to four files and writes them back as one
 * usage file through G(). The four paths come from VY.G over XY.G() and a Z.G code. The
 * constructor resets all six values, reads the usage file, and only then tries the referrer, GACID
 * and licence files, each only while EE.G holds for its value. G() saves the usage file and
 * deletes the other three only when that save succeeds, so on a later start the values come from
 * the usage file. Read and write failures go to the log delegate instead of being thrown.
 */
using System;
using Ionic.Zip;
using System.Windows.Forms;
namespace A
{
    public sealed class A
    {
        /// <summary>
        /// Receives the error text from each catch block. It is called without a null check, so the
        /// constructor's caller must supply it.
        /// </summary>
        private Action< string > log;

        private string version;

        private string circuit;

        private string referrer;

        private string gacid;

        private string initLicenceKey;

        private string initEmail;

        public A( Action< string > log )
        {
            this.log = log;
            // All six calls pass string.Empty before any file is read, so any slot that no file
            // fills ends up empty rather than unset.
            JV.G( this, string.Empty );
            NV.G( this, string.Empty );
            QV.G( this, string.Empty );
            GV.G( this, string.Empty );
            RV.G( this, string.Empty );
            EV.G( this, string.Empty );
            // G() rebuilds these four paths in the same way. Both places must stay in step, or
            // saved files would not be found on the next construction.
            string usagePath = VY.G( XY.G(), Z.G( 4413 ) );
            string referrerPath = VY.G( XY.G(), Z.G( 4448 ) );
            string gacidPath = VY.G( XY.G(), Z.G( 4473 ) );
            string licencePath = VY.G( XY.G(), Z.G( 4492 ) );
            // Each file is read only when IY.G accepts its path.
            if ( IY.G( usagePath ) )
            {
                LoadUsage( usagePath );
            }
            // The first line goes through G(string), not straight to QV.G, so ParseReferrer also
            // runs on it.
            if ( EE.G( WV.G( this ) ) && IY.G( referrerPath ) )
            {
                G( ReadFirstLine( referrerPath ) );
            }
            if ( EE.G( YV.G( this ) ) && IY.G( gacidPath ) )
            {
                GV.G( this, ReadFirstLine( gacidPath ) );
            }
            // Both KO.G and ZO.G must be empty for the licence file to be read, because
            // LoadLicence sets both values together.
            if ( EE.G( KO.G( this ) ) && EE.G( ZO.G( this ) ) && IY.G( licencePath ) )
            {
                LoadLicence( licencePath );
            }
        }

        public string Version
        { 
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        public string Circuit
        { 
            get
            {
                return circuit;
            }
            set
            {
                circuit = value;
            }
        }

        public string Referrer
        { 
            get
            {
                return referrer;
            }
            set
            {
                referrer = value;
            }
        }

        public string GACID
        { 
            get
            {
                return gacid;
            }
            set
            {
                gacid = value;
            }
        }

        public string InitLicenceKey
        { 
            get
            {
                return initLicenceKey;
            }
            set
            {
                initLicenceKey = value;
            }
        }

        public string InitEmail
        { 
            get
            {
                return initEmail;
            }
            set
            {
                initEmail = value;
            }
        }

        /// <summary>
        /// If SaveUsage returns false, because IsEmpty held or the write failed, the three other
        /// files are kept so their values can still be read on the next start.
        /// </summary>
        public void G()
        {
            string usagePath = VY.G( XY.G(), Z.G( 4413 ) );
            string referrerPath = VY.G( XY.G(), Z.G( 4448 ) );
            string gacidPath = VY.G( XY.G(), Z.G( 4473 ) );
            string licencePath = VY.G( XY.G(), Z.G( 4492 ) );
            if ( SaveUsage( usagePath ) )
            {
                DeleteFile( referrerPath );
                DeleteFile( gacidPath );
                DeleteFile( licencePath );
            }
        }

        /// <summary>
        /// ParseReferrer may replace the value just stored with a part cut out of it, or with an
        /// empty string.
        /// </summary>
        public void G( string value )
        {
            QV.G( this, value );
            ParseReferrer();
        }

        /// <summary>
        /// If reading or deserializing throws, nothing is copied and the empty values from the
        /// constructor remain. The error is logged with the Z.G(4523) prefix.
        /// </summary>
        private void LoadUsage( string path )
        {
            try
            {
                string json = FV.G( path, PQ.G() );
                O usage = XQ.G().Deserialize< O >( json );
                JV.G( this, TV.G( usage ) );
                NV.G( this, BV.G( usage ) );
                QV.G( this, UV.G( usage ) );
                GV.G( this, VV.G( usage ) );
                RV.G( this, OV.G( usage ) );
                EV.G( this, AV.G( usage ) );
            }
            catch ( Exception ex )
            {
                log( Z.G( 4523 ) + GQ.G( ex ) );
            }
        }

        /// <summary>
        /// Returns an empty string when the file has no lines or when reading throws. In the second
        /// case the error is logged first.
        /// </summary>
        private string ReadFirstLine( string path )
        {
            try
            {
                string[] lines = SV.G( path, PQ.G() );
                if ( lines.Length != 0)
                {
                    return CY.G( lines[0] );
                }
            }
            catch ( Exception ex )
            {
                log(Z.G(4590) + GQ.G(ex));
            }
            return string.Empty;
        }

        /// <summary>
        /// Needs at least five lines; with fewer, nothing is stored and nothing is logged.
        /// </summary>
        private void LoadLicence( string path )
        {
            try
            {
                string[] lines = SV.G( path, PQ.G() );
                if ( lines.Length >= 5 )
                {
                    string[] parts = new string[ 4 ];
                    for ( int index = 0; index < 4; index++ )
                    {
                        // Each line is written back after CY.G before it is tested. The first line
                        // whose CN.G is not 4 returns at once, so neither RV.G nor EV.G runs and
                        // both stay empty.
                        lines[index] = CY.G( lines[index] );
                        if (CN.G(lines[index]) != 4)
                            return;
                        parts[index] = lines[index];
                    }
                    // RV.G is reached only after all four lines have passed, and it gets the four
                    // parts together with Z.G(4645).
                    RV.G( this, IV.G( Z.G( 4645 ), parts ) );
                    // Unlike the first four lines, the fifth is stored without CY.G, and any lines
                    // after it are ignored.
                    EV.G( this, lines[4] );
                }
            }
            catch ( Exception ex )
            {
                log( Z.G( 4648 ) + GQ.G( ex ) );
            }
        }

        private void ParseReferrer()
        {
            // Nothing changes unless the value from WV.G is non-empty and WJ.G accepts it with
            // Z.G(4715).
            if ( !EE.G( WV.G( this ) ) && WJ.G(WV.G(this), Z.G(4715)))
            {
                // Order matters: if an earlier entry also matches a value meant for a later,
                // longer entry, the later entry is never used.
                string[] prefixes = new string[] { Z.G( 4724 ), Z.G( 4755 ), Z.G( 4776 ), Z.G( 4809 ), Z.G( 4848 ), Z.G( 4871 ), Z.G( 4916 ), Z.G( 4945 ), Z.G( 4970 ), Z.G( 4985 ), Z.G( 5018 ), Z.G( 5057 ), Z.G( 5084 ), Z.G( 5101 ) };
                string value = string.Empty;
                // Every entry is tried as a prefix, in order. The first
                // match ends the method.
                for ( int index = 0; index < prefixes.Length; index++ )
                {
                    if ( YJ.G( WV.G( this ), prefixes[ index ] ) )
                    {
                        try
                        {
                            // The part taken leaves out the prefix and one final character. For
                            // example, CN.G values of 30 and 10 give 19, taken from index 10. If
                            // the value is at most one longer than the prefix, length is zero or
                            // less and value stays empty.
                            int length = CN.G( WV.G( this ) ) - CN.G( prefixes[ index ] ) - 1;
                            if ( length > 0 )
                            {
                                value = EL.G( WV.G( this ), CN.G( prefixes[ index ] ), length );
                                // Only a part that YJ.G matches against Z.G(3199) is passed to
                                // MY.G with 4.
                                if ( YJ.G( value, Z.G( 3199 ) ) )
                                {
                                    value = MY.G( value, 4 );
                                }
                            }
                        }
                        catch ( Exception ex )
                        {
                            log( Z.G( 5124 ) + GQ.G( ex ) );
                        }
                        if ( !EE.G( value ) )
                        {
                            // Keeps what comes before the first K.G(1936) character, then removes
                            // two Z.G substrings, applying CY.G after each removal.
                            value = value.Split( new char[] { (char)K.G( 1936 ) } )[0];
                            value = CY.G( value.Replace( Z.G( 5215 ), "" ) );
                            value = CY.G( value.Replace( Z.G( 5236 ), "" ) );
                        }
                        // This runs even when value is still empty, so a prefix match with nothing
                        // usable after it stores an empty string through QV.G.
                        QV.G( this, value );
                        return;
                    }
                }
            }
        }

        private bool IsEmpty()
        {
            // All six values must be empty for this to return true.
            return EE.G( BE.Y( this ) ) && EE.G( UE.Y( this ) ) && EE.G( WV.G( this ) ) && EE.G( YV.G( this ) ) && EE.G( KO.G( this ) ) && EE.G( ZO.G( this ) );
        }

        private bool SaveUsage( string path )
        {
            // With nothing to save, no file is written, and false keeps G() from deleting the
            // other files.
            if (IsEmpty())
            {
                return false;
            }
            try
            {
                var serializer = XQ.G();
                O usage = new O();
                YU.G(usage, BE.Y(this));
                GU.G(usage, UE.Y(this));
                KV.G(usage, WV.G(this));
                ZV.G(usage, YV.G(this));
                PV.G(usage, KO.G(this)); 
                MV.G(usage, ZO.G(this)); 

                // Only an exception from CV.G or HV.G gives false from here. It is logged with the
                // same Z.G(4523) prefix that LoadUsage uses.
                string json = CV.G( serializer, usage );
                HV.G( path, json, PQ.G() );
                return true;
            }
            catch ( Exception ex )
            {
                log(Z.G(4523) + GQ.G(ex));
            }
            return false;
        }

        /// <summary>
        /// Exceptions are swallowed without logging. A file that cannot be deleted is read again on
        /// the next start only if EE.G still holds for its value after the usage file is loaded.
        /// </summary>
        private void DeleteFile( string path )
        {
            try
            {
                if ( IY.G( path ) )
                {
                    YL.G( path );
                }
            }
            catch
            {
            }
        }
    }
    /// <summary>
    /// Carries the six values to and from the usage file: SaveUsage fills and serializes it, and
    /// LoadUsage deserializes it and copies its values back into A.
    /// </summary>
    public sealed class O
    {
        private string version;

        private string circuit;

        private string referrer;

        private string gacid;

        private string initLicenceKey;

        private string initEmail;
        public O()
        {
            // Every value starts as string.Empty, so a fresh instance carries no nulls.
            YU.Y( this, string.Empty );
            GU.Y( this, string.Empty );
            KV.Y( this, string.Empty );
            ZV.Y( this, string.Empty );
            PV.Y( this, string.Empty );
            MV.Y( this, string.Empty );
        }

        public string Version
        { 
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }

        public string Circuit
        { 
            get
            {
                return this.circuit;
            }
            set
            {
                this.circuit = value;
            }
        }

        public string Referrer
        { 
            get
            {
                return this.referrer;
            }
            set
            {
                this.referrer = value;
            }
        }

        public string GACID
        { 
            get
            {
                return this.gacid;
            }
            set
            {
                this.gacid = value;
            }
        }

        public string InitLicenceKey
        { 
            get
            {
                return this.initLicenceKey;
            }
            set
            {
                this.initLicenceKey = value;
            }
        }

        public string InitEmail
        { 
            get
            {
                return this.initEmail;
            }
            set
            {
                this.initEmail = value;
            }
        }
    }
}
