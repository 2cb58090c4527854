/*
 * Keeps a set of strings that Save writes as a compressed Base64 string array through Utils. Load
 * refills this set, and LoadFrom builds a new one.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Pritaza {
	public class StringSet {
		private HashSet<string>	set = new HashSet<string>();

		public bool Contains( string key) {
			return set.Contains( key );
		}

		public void Add(string key) {
			set.Add(key);
		}

		public void Remove(string key) {
			set.Remove(key);
		}

		public void Clear() {
			set.Clear();
		}

		public string Save() {
			string[] key = new string[set.Count];

			int index = 0;
			foreach( string ks in set ) {
				key[index] = ks;
				++index;
			}

			return Utils.encode( key, true );
		}

		/// <summary>
		/// Clearing first makes Load replace the contents instead of merging; duplicate strings
		/// collapse in the HashSet.
		/// </summary>
		public void Load( string data ) {
			set.Clear();
			_Load( data );
		}

		public static StringSet LoadFrom( string data ) {
			StringSet ret = new StringSet();
			ret._Load (data);
			return ret;
		}

		private void _Load( string data ) {
			string[] key = (string[])Utils.decode( data, true );

			foreach( string ks in key ) {
				set.Add( ks );
			}
		}
	}
}
