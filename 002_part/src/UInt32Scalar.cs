/*
 * Wraps one uint so it can be used through IArithmetic and IComponentCounted, with implicit
 * conversions to and from uint. Every operator forwards to a named static method that returns a
 * new instance from unsigned arithmetic on Value. Subtraction and multiplication therefore wrap
 * instead of going negative, and division truncates. Equality, hashing, Min and Max all work on
 * Value, while GetOne and GetElementType return 1 and CodeValue.UInt32.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal struct UInt32Scalar : IArithmetic, IComponentCounted
{
    /// <summary>
    /// The single field; the struct's 4-byte size and all comparisons come from it.
    /// </summary>
    public uint Value;

    public UInt32Scalar(uint _xyzw)
    {
        this.Value = _xyzw;
    }

    public static UInt32Scalar Add(UInt32Scalar left, UInt32Scalar right)
    {
        return new UInt32Scalar(left.Value + right.Value);
    }

    public static UInt32Scalar Add(UInt32Scalar left, uint right)
    {
        return new UInt32Scalar(left.Value + right);
    }

    public static UInt32Scalar Add(uint left, UInt32Scalar right)
    {
        return new UInt32Scalar(left + right.Value);
    }

    public static UInt32Scalar Subtract(UInt32Scalar left, UInt32Scalar right)
    {
        // Unsigned arithmetic wraps in an unchecked context: 2 - 3 gives 4294967295, not a
        // negative number.
        return new UInt32Scalar(left.Value - right.Value);
    }

    public static UInt32Scalar Subtract(UInt32Scalar left, uint right)
    {
        return new UInt32Scalar(left.Value - right);
    }

    public static UInt32Scalar Subtract(uint left, UInt32Scalar right)
    {
        return new UInt32Scalar(left - right.Value);
    }

    public static UInt32Scalar Multiply(UInt32Scalar left, UInt32Scalar right)
    {
        // Products beyond uint.MaxValue keep only the low 32 bits in an unchecked context, so
        // 65536 * 65536 gives 0.
        return new UInt32Scalar(left.Value * right.Value);
    }

    public static UInt32Scalar Multiply(UInt32Scalar left, uint right)
    {
        return new UInt32Scalar(left.Value * right);
    }

    public static UInt32Scalar Multiply(uint left, UInt32Scalar right)
    {
        return new UInt32Scalar(left * right.Value);
    }

    public static UInt32Scalar Divide(UInt32Scalar left, UInt32Scalar right)
    {
        // Division truncates: 7 / 2 gives 3. A zero divisor throws DivideByZeroException.
        return new UInt32Scalar(left.Value / right.Value);
    }

    public static UInt32Scalar Divide(UInt32Scalar left, uint right)
    {
        return new UInt32Scalar(left.Value / right);
    }

    public static UInt32Scalar Divide(uint left, UInt32Scalar right)
    {
        return new UInt32Scalar(left / right.Value);
    }

    public static uint ToUInt32(UInt32Scalar value)
    {
        return value.Value;
    }

    public static UInt32Scalar FromUInt32(uint value)
    {
        return new UInt32Scalar(value);
    }

    public static UInt32Scalar operator +(UInt32Scalar left, UInt32Scalar right)
    {
        return Add(left, right);
    }

    public static UInt32Scalar operator +(UInt32Scalar left, uint right)
    {
        return Add(left, right);
    }

    public static UInt32Scalar operator +(uint left, UInt32Scalar right)
    {
        return Add(left, right);
    }

    public static UInt32Scalar operator -(UInt32Scalar left, UInt32Scalar right)
    {
        return Subtract(left, right);
    }

    public static UInt32Scalar operator -(UInt32Scalar left, uint right)
    {
        return Subtract(left, right);
    }

    public static UInt32Scalar operator -(uint left, UInt32Scalar right)
    {
        return Subtract(left, right);
    }

    public static UInt32Scalar operator *(UInt32Scalar left, UInt32Scalar right)
    {
        return Multiply(left, right);
    }

    public static UInt32Scalar operator *(UInt32Scalar left, uint right)
    {
        return Multiply(left, right);
    }

    public static UInt32Scalar operator *(uint left, UInt32Scalar right)
    {
        return Multiply(left, right);
    }

    public static UInt32Scalar operator /(UInt32Scalar left, UInt32Scalar right)
    {
        return Divide(left, right);
    }

    public static UInt32Scalar operator /(UInt32Scalar left, uint right)
    {
        return Divide(left, right);
    }

    public static UInt32Scalar operator /(uint left, UInt32Scalar right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(UInt32Scalar left, UInt32Scalar right)
    {
        // Boxing each operand gives two distinct objects, so ValueEquals settles equality.
        if ((object)left == (object)right)
        {
            return true;
        }
        return left.ValueEquals(right);
    }

    public static bool operator !=(UInt32Scalar left, UInt32Scalar right)
    {
        return !(left == right);
    }

    public static implicit operator uint(UInt32Scalar value)
    {
        return ToUInt32(value);
    }

    /// <summary>
    /// Lets a uint stand where a UInt32Scalar is expected, as in UInt32Scalar s = 5u.
    /// </summary>
    public static implicit operator UInt32Scalar(uint value)
    {
        return FromUInt32(value);
    }

    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (!(obj is UInt32Scalar))
        {
            return false;
        }
        UInt32Scalar other = (UInt32Scalar)obj;
        return this.Value == other.Value;
    }

    public bool ValueEquals(UInt32Scalar other)
    {
        return this.Value == other.Value;
    }

    public override int GetHashCode()
    {
        // uint.GetHashCode reinterprets the bits as an int, so distinct values hash distinctly.
        return this.Value.GetHashCode();
    }

    public override string ToString()
    {
        // Formats Value with the current culture using a format string from StringTable.
        return string.Format(CultureInfo.CurrentCulture, StringTable.hif(751343003), this.Value);
    }

    public static UInt32Scalar Min(UInt32Scalar left, UInt32Scalar right)
    {
        // Math.Min over uint compares unsigned values, so 4294967295 counts as the largest value,
        // not as -1.
        return new UInt32Scalar(Math.Min(left.Value, right.Value));
    }

    public static UInt32Scalar Max(UInt32Scalar left, UInt32Scalar right)
    {
        return new UInt32Scalar(Math.Max(left.Value, right.Value));
    }

    public uint GetOne()
    {
        // Returns the multiplicative identity 1 regardless of Value.
        return 1u;
    }

    public CodeValue GetElementType()
    {
        return CodeValue.UInt32;
    }

    public static uint GetSize()
    {
        // One uint gives 4 bytes from Marshal.SizeOf.
        return (uint)Marshal.SizeOf(typeof(UInt32Scalar));
    }

    [SpecialName]
    public uint InstanceSize()
    {
        // Boxes this value and returns the same result as GetSize.
        return (uint)Marshal.SizeOf(this);
    }
}
