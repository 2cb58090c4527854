/*
 * Holds typed values in memory under string keys and turns them into text and back through Utils
 * without compression. Save flattens the dictionary into parallel key and value arrays, and Load
 * adds the pairs back one by one.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Pritaza {
	public class Prefs {
		[System.Serializable]
		class SerializeData {
			#pragma warning disable 0649
			public string[] key;
			public object[] val;
			#pragma warning restore 0649
		};
		private Dictionary<string,object> data_ = new Dictionary<string,object>();

		public bool HasKey( string key) {
			return data_.ContainsKey(key);
		}

		public int GetInt( string key, int def) {
			object val;
			if( data_.TryGetValue(key, out val) ) {
				// A value must be read with the getter that matches its setter, since unboxing an
				// int as a float throws InvalidCastException.
				return (int)val;
			}
			return def;
		}

		public void SetInt( string key,int val ) {
			data_[key] = val;
		}

		public float GetFloat( string key, float def) {
			object val;
			if( data_.TryGetValue(key, out val) ) {
				return (float)val;
			}
			return def;
		}

		public void SetFloat( string key,float val ) {
			data_[key] = val;
		}

		public string GetString( string key, string def = null) {
			object val;
			if( data_.TryGetValue(key, out val) ) {
				return (string)val;
			}
			return def;
		}

		public void SetString( string key,string val ) {
			data_[key] = val;
		}

		public void DeleteKey( string key) {
			data_.Remove (key);
		}

		public void DeleteAll() {
			data_.Clear ();
		}

		public string Save() {
			int max = data_.Count;
			string[] key = new string[max];
			object[] val = new object[max];

			int index = 0;
			foreach( KeyValuePair<string,object> kv in data_ ) {
				key[index] = kv.Key;
				val[index] = kv.Value;
				++index;
			}
			SerializeData sdata = new SerializeData () { key = key, val = val };

			// Every stored value must be serializable by BinaryFormatter.
			return Utils.encode( sdata, false );
		}

		public static Prefs Load( string data ) {
			Prefs ret = new Prefs();
			Dictionary<string,object> ret_data = ret.data_;

			SerializeData sdata = (SerializeData)Utils.decode( data, false );

			// The arrays written by Save have equal length and unique keys, so Add does not hit a
			// duplicate.
			for( int i = 0; i < sdata.key.Length; ++i ) {
				ret_data.Add( sdata.key[i], sdata.val[i] );
			}
			return ret;
		}
	}
}
