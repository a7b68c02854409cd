// Stand-in for the runtime that the files import (assembly synrnt, namespace Synergex.SynergyDE), which no
// registry serves: only the members that the project calls. A descriptor is a typed view over
// bytes at an address plus an offset; an alpha one holds text, a decimal one ASCII digits (a
// negative value keeps its sign in the last digit, '0'..'9' becoming 'p'..'y'), an integer one
// little-endian binary. Views over the same bytes see each other's writes.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Synergex.SynergyDE
{
    public abstract class Descriptor
    {
        /// <summary>Base address; zero for a template from CreateRelative.</summary>
        public readonly nint Pointer;
        public readonly int Offset;
        public readonly int Length;

        protected Descriptor(nint pointer, int offset, int length)
        {
            Pointer = pointer;
            Offset = offset;
            Length = length;
        }

        /// <summary>Storage of its own, kept in place for the life of the process.</summary>
        protected static nint Allocate(int length)
        {
            nint p = Marshal.AllocHGlobal(Math.Max(length, 1));
            for (int i = 0; i < length; i++)
                Marshal.WriteByte(p, i, 0);
            return p;
        }

        protected byte[] Bytes
        {
            get
            {
                if (Pointer == 0)
                    throw new InvalidOperationException("A relative descriptor is bound to no memory.");
                byte[] data = new byte[Length];
                Marshal.Copy(Pointer + Offset, data, 0, Length);
                return data;
            }
            set { Marshal.Copy(value, 0, Pointer + Offset, Length); }
        }
    }

    public sealed class AlphaDesc : Descriptor
    {
        public AlphaDesc(nint pointer, int offset, int length) : base(pointer, offset, length) { }

        public AlphaDesc(nint pointer, int length) : base(pointer, 0, length) { }

        public AlphaDesc(int length) : base(Allocate(length), 0, length)
        {
            Value = "";
        }

        public AlphaDesc(string value) : base(Allocate(value.Length), 0, value.Length)
        {
            Value = value;
        }

        public static AlphaDesc CreateRelative(int offset, int length) => new AlphaDesc(0, offset, length);

        public static AlphaDesc Cnvrt(string value) => new AlphaDesc(value);

        /// <summary>Left-justified text, blank-filled on the right and cut at the length.</summary>
        public string Value
        {
            get { return Encoding.GetEncoding(28591).GetString(Bytes); }
            set { Bytes = Encoding.GetEncoding(28591).GetBytes((value ?? "").PadRight(Length).Substring(0, Length)); }
        }

        public override string ToString() => Value;
    }

    public sealed class DecimalDesc : Descriptor
    {
        public readonly int Precision;

        public DecimalDesc(nint pointer, int offset, int length) : base(pointer, offset, length) { }

        public DecimalDesc(int length, long value) : base(Allocate(length), 0, length)
        {
            Value = value;
        }

        public DecimalDesc(int length, int value, int precision) : this(length, value)
        {
            Precision = precision;
        }

        public static DecimalDesc CreateRelative(int offset, int length) => new DecimalDesc((nint)0, offset, length);

        /// <summary>The digits as a number; blanks read as zero, and only the low digits that fit are kept.</summary>
        public long Value
        {
            get
            {
                long result = 0;
                bool negative = false;
                foreach (byte b in Bytes)
                {
                    int digit = b >= 'p' && b <= 'y' ? b - 'p' : b >= '0' && b <= '9' ? b - '0' : 0;
                    negative |= b >= 'p' && b <= 'y';
                    result = result * 10 + digit;
                }
                return negative ? -result : result;
            }
            set
            {
                string digits = Math.Abs(value).ToString().PadLeft(Length, '0');
                byte[] data = Encoding.ASCII.GetBytes(digits.Substring(digits.Length - Length));
                if (value < 0)
                    data[Length - 1] += 'p' - '0';
                Bytes = data;
            }
        }
    }

    public sealed class IntegerDesc : Descriptor
    {
        public IntegerDesc(nint pointer, int offset, int length) : base(pointer, offset, length) { }

        public IntegerDesc(int length) : base(Allocate(length), 0, length) { }

        public IntegerDesc(int length, long value) : base(Allocate(length), 0, length)
        {
            Value = value;
        }

        public static IntegerDesc CreateRelative(int offset, int length) => new IntegerDesc(0, offset, length);

        /// <summary>A view over the caller's own integer.</summary>
        public static IntegerDesc WrapDesc(ref int value) => new IntegerDesc(SysUtil2.MakePtr(ref value), 0, sizeof(int));

        public long Value
        {
            get
            {
                byte[] data = Bytes;
                long result = (sbyte)data[Length - 1];
                for (int i = Length - 2; i >= 0; i--)
                    result = (result << 8) | data[i];
                return result;
            }
            set
            {
                byte[] data = new byte[Length];
                for (int i = 0; i < Length; i++)
                    data[i] = (byte)(value >> (8 * i));
                Bytes = data;
            }
        }
    }

    public interface IArrayAlphaDesc
    {
        AlphaDesc this[int index] { get; }
    }

    public interface IArrayIntegerDesc
    {
        IntegerDesc this[int index] { get; }
    }

    public interface IArrayDecimalDesc
    {
        DecimalDesc this[int index] { get; }
    }

    /// <summary>Count elements shaped like the template, back to back from the offset; indexes start at 1.</summary>
    public sealed class ArrayDesc : IArrayAlphaDesc, IArrayIntegerDesc, IArrayDecimalDesc
    {
        private readonly Descriptor mElement;
        private readonly nint mPointer;
        private readonly int mOffset;
        public readonly int Count;

        public ArrayDesc(Descriptor element, nint pointer, int offset, int count)
        {
            mElement = element;
            mPointer = pointer;
            mOffset = offset;
            Count = count;
        }

        public static ArrayDesc CreateRelative(Descriptor element, int offset, int count) => new ArrayDesc(element, 0, offset, count);

        private int elementOffset(int index)
        {
            if (index < 1 || index > Count)
                throw new IndexOutOfRangeException();
            return mOffset + (index - 1) * mElement.Length;
        }

        AlphaDesc IArrayAlphaDesc.this[int index] => new AlphaDesc(mPointer, elementOffset(index), mElement.Length);
        IntegerDesc IArrayIntegerDesc.this[int index] => new IntegerDesc(mPointer, elementOffset(index), mElement.Length);
        DecimalDesc IArrayDecimalDesc.this[int index] => new DecimalDesc(mPointer, elementOffset(index), mElement.Length);
    }

    public static class SysUtil2
    {
        public static unsafe nint MakePtr<T>(ref T value) where T : unmanaged
        {
            fixed (T* p = &value)
                return (nint)p;
        }

        public static unsafe ref T MakeRef<T>(nint pointer) where T : unmanaged => ref *(T*)pointer;
    }

    public static class SysRoutines
    {
        /// <summary>Copies len bytes of the default image, starting pos bytes into it, to dest.</summary>
        public static unsafe void init(nint dest, nint src, int pos, int len)
        {
            Buffer.MemoryCopy((byte*)src + pos, (byte*)dest, len, len);
        }

        /// <summary>Defines a logical name for this process; status is 0, or 1 when the name is blank.</summary>
        public static void s_setlog(AlphaDesc name, AlphaDesc value, IntegerDesc status)
        {
            string logical = name.Value.Trim();
            if (logical.Length > 0)
                Environment.SetEnvironmentVariable(logical, value.Value.Trim());
            status.Value = logical.Length > 0 ? 0 : 1;
        }
    }

    /// <summary>Describes a record type: its kind (md), size (sz) and name (nm).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SynStructAttribute : Attribute
    {
        public int md;
        public int sz;
        public string nm;
    }

    /// <summary>Where a record's field lies: runtime kind (rt), type (tp), size (sz), offset (of) and, for arrays, element type (et), dimensions (af) and first dimension (d1).</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SynLoadAttribute : Attribute
    {
        public int rt;
        public int tp;
        public int sz;
        public int of;
        public int et;
        public int af;
        public int d1;
    }

    /// <summary>Type codes for SynLoadAttribute.tp.</summary>
    public static class ld
    {
        public const int a = 1;
    }

    /// <summary>A class that maps a record in memory.</summary>
    public interface IStructWrapper<T>
    {
        void InitDescr(nint ptr, int offs);
        void InitApply();
        T Assign(T rhs);
    }
}
