/*
 * GY's static constructor passes OnResourceResolve and OnAssemblyResolve as ResolveEventHandler
 * delegates to YS.G and KF.G, then loads resourceAssembly through ZF.G. OnAssemblyResolve answers
 * a request whose name matches the resource name by turning the stream from ES.G into bytes with
 * P.G and loading them with WS.G. OnResourceResolve returns resourceAssembly when one of its NS.G
 * names matches the request. Calling the empty static G() runs the static constructor if it has
 * not run yet.
 */
using System;
using System.Reflection;
using System.IO;
namespace A
{  
    internal sealed class GY
    {
        private static readonly Assembly resourceAssembly;

        static GY()
        {
            // Both delegates are handed over before ZF.G is called.
            YS.G( GS.G(), new ResolveEventHandler( OnResourceResolve ) );
			KF.G( GS.G(), new ResolveEventHandler( OnAssemblyResolve ) );
            Assembly current = HF.G();
            string resourceName = GetResourceName( current );
            resourceAssembly = ZF.G( resourceName );
        }

        public GY()
        {
        }

        internal static void G()
        {
        }

        private static Assembly OnAssemblyResolve( object sender,  ResolveEventArgs args )
        {
            Assembly current = HF.G();
            string resourceName = GetResourceName( current );
            if ( YJ.G( RS.G( args ), resourceName ) )
            {
                Stream stream = ES.G( current, resourceName );
                byte[] data = P.G( 97L, stream );
                return WS.G( data );
            }
            return null;
        }

        /// <summary>
        /// If YF.G finds ',' at index 3, EL.G(name, 0, 3) keeps only what comes before it. A
        /// negative index leaves the name whole.
        /// </summary>
        private static string GetResourceName( Assembly assembly )
        {
            string name = WF.G( assembly );
            int index = YF.G( name, ',' );
            if ( index >= 0 )
            {
                name = EL.G( name, 0, index );
            }
            return QS.G( name, '&' );
        }

        private static Assembly OnResourceResolve( object sender,  ResolveEventArgs args )
        {
            // When nothing matches the result is null. While resourceAssembly is null, the final
            // return also yields null.
            if ( resourceAssembly != null )
            {
                string[] names = NS.G( resourceAssembly );
                foreach ( string name in names )
                {
                    if ( FQ.G( name, RS.G( args ) ) )
                    {
                        return resourceAssembly;
                    }
                }
                return null;
            }
            return resourceAssembly;
        }
    }
}
