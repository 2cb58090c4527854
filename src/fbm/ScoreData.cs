/*
 * Packs a mode, a level and a star count into one uint and back: stars fill the high 16 bits, mode
 * bits 14 and 15, level the low 14 bits.
 */
namespace fbm {
	public class ScoreData {
		public uint _LastMode;
		public uint _LastLevel;
		public uint _Star;

		public ScoreData () {
		}

		public static ScoreData FromUInt (uint value) {
			return UncompressData(value);
		}

		public uint GetInt () {
			return CompressData(this);
		}

		public new string ToString () {
			return string.Format("LastMode: {0}, LastLevel: {1}, Star:{2}", _LastMode, _LastLevel, _Star);
		}

		public static uint CompressData (ScoreData data) {
			// The masks drop whatever overflows a field, so mode ranges 0 to 3; for example level
			// 20000 is stored as 20000 & 0x3FFF = 3616.
			return ((data._Star << 16) & 0xFFFF0000) | ((data._LastMode << 14) & 0xC000) | (data._LastLevel & 0x3FFF);
		}

		public static ScoreData UncompressData (uint value) {
			ScoreData data = new ScoreData();
			data._Star = (value & 0xFFFF0000) >> 16;
			data._LastMode = (value & 0xC000) >> 14;
			data._LastLevel = value & 0x3FFF;

			return data;
		}
	}
}
