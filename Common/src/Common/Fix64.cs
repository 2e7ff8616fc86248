/*
 * Signed Q32.32 fixed-point number. Each value is the long RawValue, whose low 32 bits are the
 * fraction, and arithmetic, comparison and equality all work on those integers. Conversions scale
 * by OneRaw and truncate. Sin folds its argument into [-π/2, π/2] and sums a Taylor series, Cos
 * shifts into Sin, and ASin bisects over Sin, so any change to Sin's accuracy carries into both.
 */
using System;

namespace Common
{
    /// <summary>
    /// 定点数 (Q32.32)，战斗逻辑用它保证各端计算结果一致
    /// </summary>
    public struct Fix64 : IEquatable<Fix64>, IComparable<Fix64>
    {
        const int FracBits = 32;
        /// <summary>
        /// OneRaw is 2^32, the raw value of 1.0; 0.5 is 2^31 and -1 is -2^32.
        /// </summary>
        const long OneRaw = 1L << FracBits;

        public readonly long RawValue;

        public static readonly Fix64 Zero = new Fix64(0);
        public static readonly Fix64 One = new Fix64(1);
        public static readonly Fix64 Two = new Fix64(2);
        public static readonly Fix64 Ten = new Fix64(10);
        public static readonly Fix64 Hundred = new Fix64(100);
        public static readonly Fix64 NegOne = new Fix64(-1);
        public static readonly Fix64 Pi = FromRaw(13493037705L);
        public static readonly Fix64 PiOver2 = FromRaw(6746518852L);

        public Fix64(int value)
        {
            RawValue = (long)value << FracBits;
        }

        Fix64(long raw, bool isRaw)
        {
            RawValue = raw;
        }

        public static Fix64 FromRaw(long raw)
        {
            return new Fix64(raw, true);
        }

        public static explicit operator Fix64(int value) { return new Fix64(value); }
        /// <summary>
        /// Shifting left by 32 keeps only longs that fit in 32 integer bits; larger magnitudes lose
        /// their high bits.
        /// </summary>
        public static explicit operator Fix64(long value) { return FromRaw(value << FracBits); }
        /// <summary>
        /// The long cast truncates toward zero at raw precision: 0.5f becomes raw 2147483648.
        /// </summary>
        public static explicit operator Fix64(float value) { return FromRaw((long)((double)value * OneRaw)); }
        public static explicit operator Fix64(double value) { return FromRaw((long)(value * OneRaw)); }
        /// <summary>向零取整</summary>
        public static explicit operator int(Fix64 value) { return (int)(value.RawValue / OneRaw); }
        public static explicit operator long(Fix64 value) { return value.RawValue / OneRaw; }
        public static explicit operator float(Fix64 value) { return (float)value.RawValue / OneRaw; }
        public static explicit operator double(Fix64 value) { return (double)value.RawValue / OneRaw; }

        public static Fix64 operator +(Fix64 a, Fix64 b) { return FromRaw(a.RawValue + b.RawValue); }
        public static Fix64 operator -(Fix64 a, Fix64 b) { return FromRaw(a.RawValue - b.RawValue); }
        public static Fix64 operator -(Fix64 a) { return FromRaw(-a.RawValue); }

        public static Fix64 operator *(Fix64 a, Fix64 b)
        {
            long low;
            // BigMul gives the full 128-bit product of the two raws, and the result is bits 32 to
            // 95 of it. Example: 1.5 * 2 is 3·2^31 times 2^33, a product of 3·2^64, so high = 3,
            // low = 0 and the result raw is 3 << 32, which is 3.0.
            long high = Math.BigMul(a.RawValue, b.RawValue, out low);
            // Dropping the bottom 32 bits of low floors the result toward negative infinity, and
            // the product has to fit the Q32.32 range.
            return FromRaw((high << FracBits) | (long)((ulong)low >> FracBits));
        }

        public static Fix64 operator /(Fix64 a, Fix64 b)
        {
            if (b.RawValue == 0)
            {
                throw new DivideByZeroException();
            }
            // a is widened to Int128 before the 32-bit shift so the numerator cannot overflow, and
            // the quotient truncates toward zero. Example: 1 / 3 is 2^64 / (3·2^32) = 1431655765
            // raw, about 0.3333.
            return FromRaw((long)(((Int128)a.RawValue << FracBits) / b.RawValue));
        }

        /// <summary>
        /// Raw remainder, which takes the dividend's sign: -3.5 % 2 is -1.5. A zero divisor throws
        /// DivideByZeroException from the long %.
        /// </summary>
        public static Fix64 operator %(Fix64 a, Fix64 b) { return FromRaw(a.RawValue % b.RawValue); }

        public static Fix64 operator +(Fix64 a, int b) { return a + new Fix64(b); }
        public static Fix64 operator +(int a, Fix64 b) { return new Fix64(a) + b; }
        public static Fix64 operator -(Fix64 a, int b) { return a - new Fix64(b); }
        public static Fix64 operator -(int a, Fix64 b) { return new Fix64(a) - b; }
        /// <summary>
        /// Multiplying or dividing by an int scales the raw value directly, with no shift; the int
        /// division truncates toward zero in the last raw bit.
        /// </summary>
        public static Fix64 operator *(Fix64 a, int b) { return FromRaw(a.RawValue * b); }
        public static Fix64 operator *(int a, Fix64 b) { return FromRaw(a * b.RawValue); }
        public static Fix64 operator /(Fix64 a, int b) { return FromRaw(a.RawValue / b); }
        public static Fix64 operator /(int a, Fix64 b) { return new Fix64(a) / b; }

        public static bool operator ==(Fix64 a, Fix64 b) { return a.RawValue == b.RawValue; }
        public static bool operator !=(Fix64 a, Fix64 b) { return a.RawValue != b.RawValue; }
        public static bool operator <(Fix64 a, Fix64 b) { return a.RawValue < b.RawValue; }
        public static bool operator >(Fix64 a, Fix64 b) { return a.RawValue > b.RawValue; }
        public static bool operator <=(Fix64 a, Fix64 b) { return a.RawValue <= b.RawValue; }
        public static bool operator >=(Fix64 a, Fix64 b) { return a.RawValue >= b.RawValue; }
        /// <summary>
        /// Comparisons with an int convert it to Fix64 first, so 2.5 &gt; 2 compares raw
        /// 10737418240 with 8589934592.
        /// </summary>
        public static bool operator ==(Fix64 a, int b) { return a == new Fix64(b); }
        public static bool operator !=(Fix64 a, int b) { return a != new Fix64(b); }
        public static bool operator <(Fix64 a, int b) { return a < new Fix64(b); }
        public static bool operator >(Fix64 a, int b) { return a > new Fix64(b); }
        public static bool operator <=(Fix64 a, int b) { return a <= new Fix64(b); }
        public static bool operator >=(Fix64 a, int b) { return a >= new Fix64(b); }

        public static Fix64 Abs(Fix64 value) { return value.RawValue < 0 ? -value : value; }

        /// <summary>正弦：化到 [-π/2, π/2] 后用泰勒级数，全程定点运算</summary>
        public static Fix64 Sin(Fix64 x)
        {
            // The raw remainder leaves x in (-2π, 2π) with its own sign, and the next step moves
            // it into [-π, π]. The fold then uses sin(π - x) = sin(x) to reach [-π/2, π/2].
            // Example: x = 2.5 is above π/2, so it becomes π - 2.5, about 0.6416.
            Fix64 twoPi = Pi * 2;
            x = FromRaw(x.RawValue % twoPi.RawValue);
            if (x > Pi) x -= twoPi;
            else if (x < -Pi) x += twoPi;
            if (x > PiOver2) x = Pi - x;
            else if (x < -PiOver2) x = -Pi - x;
            Fix64 x2 = x * x, term = x, sum = x;
            // Each term is the previous one times -x²/((2n)(2n+1)), giving x, -x³/6, +x⁵/120 and
            // so on; the loop stops after 11 steps or once a term underflows to raw 0.
            for (int n = 1; n < 12 && term.RawValue != 0; n++)
            {
                term = -term * x2 / ((2 * n) * (2 * n + 1));
                sum += term;
            }
            return sum;
        }

        public static Fix64 Cos(Fix64 x)
        {
            return Sin(x + PiOver2);
        }

        /// <summary>反正弦，x 在 [-1, 1] 内；在 [-π/2, π/2] 上二分求 Sin 的逆</summary>
        public static Fix64 ASin(Fix64 x)
        {
            if (x > One || x < NegOne)
            {
                throw new ArgumentOutOfRangeException("x");
            }
            long lo = -PiOver2.RawValue, hi = PiOver2.RawValue;
            // Bisects over raw values: lo keeps points whose Sin is below x and hi the rest, and
            // each pass halves the gap. When lo and hi are adjacent it returns hi, the smallest
            // raw angle found whose Sin reaches x. This relies on Sin rising across [-π/2, π/2].
            while (hi - lo > 1)
            {
                long mid = lo + (hi - lo) / 2;
                if (Sin(FromRaw(mid)) < x) lo = mid; else hi = mid;
            }
            return FromRaw(hi);
        }

        public bool Equals(Fix64 other) { return RawValue == other.RawValue; }
        public override bool Equals(object obj) { return obj is Fix64 && ((Fix64)obj).RawValue == RawValue; }
        public override int GetHashCode() { return RawValue.GetHashCode(); }
        public int CompareTo(Fix64 other) { return RawValue.CompareTo(other.RawValue); }
        public override string ToString() { return ((double)this).ToString("0.####"); }
    }
}
