/*
 * G turns text and key into bytes with MQ.G and PQ.G(), computes an HMAC-SHA1 of the text under
 * the key, and appends each hash byte to a string, formatted by OW.G with Z.G(76669). Y turns that
 * string into bytes in the same way and passes them to CQ.G.
 */
using System.Security.Cryptography;
using System.Linq;
using Ionic.Zip;
namespace A
{ 
    public sealed class J
    {  
		public static string G( string text,  string key )
		{
			using (HMACSHA1 hmacsha = HO.G( MQ.G( PQ.G(), key ) ))
			{
				using (var stream = DO.G( MQ.G( PQ.G(), text ) ))
				{
					byte[] hash = XO.G( hmacsha, stream );
					return hash.Aggregate<byte, string, string>( "", (string current, byte value) => AW.G(current, OW.G(Z.G(76669), value)), (string current) => current );
				}
			}
		}

		public static string Y( string text,  string key )
		{
			return CQ.G( MQ.G( PQ.G(), J.G( text, key ) ) );
		} 
    }
}
