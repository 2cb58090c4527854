/*
 * Keeps numbers in memory XOR-masked with a random 4-byte key per instance, and notices when the
 * masked copy changes without going through the setter. SetValue stores the plain value as f_ and
 * the masked one as v_. GetValue unmasks v_; if the result no longer equals f_, it resyncs f_ and
 * tells the single global listener set through BaseEV. Each typed subclass supplies X by masking
 * the value's bytes with E.
 */
using UnityEngine;

namespace Pritaza {
    public interface EVListener {
        void OnEVEvent();
    }

    public class BaseEV {
        /// <summary>
        /// All instances share this generator to draw their keys; it is seeded from the hash of a
        /// fresh GUID.
        /// </summary>
        internal static System.Random rng = new System.Random(System.Guid.NewGuid().GetHashCode());

        private static EVListener listener;

        /// <summary>
        /// 添加全局观察者
        /// </summary>
        /// <param name="l"></param>
        public static void SetListener(EVListener l) {
            listener = l;
        }

        /// <summary>
        /// 通知观察者
        /// </summary>
        internal static void FireEVEvent() {
            if (listener != null) {
                listener.OnEVEvent();
            }
        }
    }

    public class EV<T> : BaseEV {
        /* interface */

        // function for XORing given value
        internal virtual T X(T x) {
            // This is reached when EV<T> is used with a type whose subclass gives no override of
            // X.
            throw new System.InvalidCastException("Unsupported Type: " + x.GetType().ToString());
        }

        /* implementation */

        private T f_; // fake value
        private byte[] k_; // XOR key
        private T v_; // real value

        public EV() {
            k_ = new byte[4];
            // The key must exist before SetValue runs, because SetValue masks through the virtual
            // X; in C# that call already runs the subclass override.
            rng.NextBytes(k_);
            SetValue(f_);
        }

        public EV(T x) {
            k_ = new byte[4];
            rng.NextBytes(k_);
            SetValue(x);
        }

        public T v {
            get { return GetValue(); }
            set { SetValue(value); }
        }

        internal void E(byte[] x) {
            for (int i = 0; i < x.Length; i++) {
                // XOR undoes itself, so the same call both masks and unmasks: byte 0x05 with key
                // byte 0x03 gives 0x06, and a second pass gives 0x05 again. Eight-byte doubles
                // reuse the key twice through i % 4.
                x[i] ^= k_[i % 4];
            }
        }

        public T GetValue() {
            // calculate v from v'
            T v = X(v_);
            // compare with last saved fake value 
            if (!f_.Equals(v)) {
                // value was changed from outside: notify the listener
                f_ = v;
                FireEVEvent();
            }
            return v;
        }

        public void SetValue(T x) {
            f_ = x;
            v_ = X(x);
        }
    }

    /* implementation for 4-byte integer */
    public class EV_int : EV<int> {
        public EV_int() {
        }

        public EV_int(int x) : base(x) {
        }

        internal override int X(int x) {
            byte[] x_ = System.BitConverter.GetBytes(x);
            E(x_);
            return System.BitConverter.ToInt32(x_, 0);
        }
    }

    /* implementation for single percision floating number */
    public class EV_float : EV<float> {
        public EV_float() {
        }

        public EV_float(float x) : base(x) {
        }

        internal override float X(float x) {
            byte[] x_ = System.BitConverter.GetBytes(x);
            E(x_);
            return System.BitConverter.ToSingle(x_, 0);
        }
    }

    /* implementation for double-precision floating point number */
    public class EV_double : EV<double> {
        public EV_double() {
        }

        public EV_double(double x) : base(x) {
        }

        internal override double X(double x) {
            byte[] x_ = System.BitConverter.GetBytes(x);
            E(x_);
            return System.BitConverter.ToDouble(x_, 0);
        }
    }
}
