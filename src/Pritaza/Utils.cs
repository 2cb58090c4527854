/*
 * Converts objects to Base64 text and back with BinaryFormatter, optionally running the bytes
 * through CLZF2 in between. The compression flag passed to decode must match the one used in
 * encode, or the bytes cannot be read.
 */
using UnityEngine;

using System;

using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Pritaza {
	public class Utils {
		//Serialize data to string
		public static string encode( System.Object root, bool compression = true ) {
			BinaryFormatter bf = new BinaryFormatter();
			MemoryStream ms = new MemoryStream();
			bf.Serialize(ms, root);
			byte[] bytes = ms.ToArray();
			
			if( compression ) {
				bytes = CLZF2.Compress(bytes);
			}

			return Convert.ToBase64String( bytes );
		}

		//Unserialize data from string
		public static System.Object decode( string data, bool compression = true ) {
			Byte[] bytes = Convert.FromBase64String( data );

			if( compression ) {
				bytes = CLZF2.Decompress(bytes);
			}

			Stream stream = new MemoryStream(bytes);
			BinaryFormatter formatter = new BinaryFormatter();
			return formatter.Deserialize(stream);
		}
	}

}
