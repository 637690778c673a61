/*
 * Wraps one double as a value type so it can be used through IArithmetic alongside the vector
 * types. Each arithmetic operator forwards to the matching named static method. Each of those
 * builds a new instance from plain double arithmetic on Value, so neither operand is changed.
 * Implicit conversions to and from double let callers mix the wrapper with raw doubles. Equality,
 * hashing and formatting all work from the single Value field.
 */
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal struct DoubleScalar2 : IArithmetic
{
    /// <summary>
    /// The only field. Every operation, comparison, hash and size query reads it, so the struct
    /// holds exactly one double.
    /// </summary>
    public double Value;

    public DoubleScalar2(double _xyzw)
    {
        this.Value = _xyzw;
    }

    public static DoubleScalar2 Add(DoubleScalar2 left, DoubleScalar2 right)
    {
        return new DoubleScalar2(left.Value + right.Value);
    }

    public static DoubleScalar2 Add(DoubleScalar2 left, double right)
    {
        return new DoubleScalar2(left.Value + right);
    }

    public static DoubleScalar2 Add(double left, DoubleScalar2 right)
    {
        return new DoubleScalar2(left + right.Value);
    }

    public static DoubleScalar2 Subtract(DoubleScalar2 left, DoubleScalar2 right)
    {
        return new DoubleScalar2(left.Value - right.Value);
    }

    public static DoubleScalar2 Subtract(DoubleScalar2 left, double right)
    {
        return new DoubleScalar2(left.Value - right);
    }

    public static DoubleScalar2 Subtract(double left, DoubleScalar2 right)
    {
        return new DoubleScalar2(left - right.Value);
    }

    public static DoubleScalar2 Multiply(DoubleScalar2 left, DoubleScalar2 right)
    {
        return new DoubleScalar2(left.Value * right.Value);
    }

    public static DoubleScalar2 Multiply(DoubleScalar2 left, double right)
    {
        return new DoubleScalar2(left.Value * right);
    }

    public static DoubleScalar2 Multiply(double left, DoubleScalar2 right)
    {
        return new DoubleScalar2(left * right.Value);
    }

    /// <summary>
    /// Follows IEEE double rules instead of throwing: 1.0 / 0.0 gives positive infinity and 0.0 /
    /// 0.0 gives NaN.
    /// </summary>
    public static DoubleScalar2 Divide(DoubleScalar2 left, DoubleScalar2 right)
    {
        return new DoubleScalar2(left.Value / right.Value);
    }

    public static DoubleScalar2 Divide(DoubleScalar2 left, double right)
    {
        return new DoubleScalar2(left.Value / right);
    }

    public static DoubleScalar2 Divide(double left, DoubleScalar2 right)
    {
        return new DoubleScalar2(left / right.Value);
    }

    public static double ToDouble(DoubleScalar2 value)
    {
        return value.Value;
    }

    public static DoubleScalar2 FromDouble(double value)
    {
        return new DoubleScalar2(value);
    }

    public static DoubleScalar2 operator +(DoubleScalar2 left, DoubleScalar2 right)
    {
        return Add(left, right);
    }

    public static DoubleScalar2 operator +(DoubleScalar2 left, double right)
    {
        return Add(left, right);
    }

    public static DoubleScalar2 operator +(double left, DoubleScalar2 right)
    {
        return Add(left, right);
    }

    public static DoubleScalar2 operator -(DoubleScalar2 left, DoubleScalar2 right)
    {
        return Subtract(left, right);
    }

    public static DoubleScalar2 operator -(DoubleScalar2 left, double right)
    {
        return Subtract(left, right);
    }

    public static DoubleScalar2 operator -(double left, DoubleScalar2 right)
    {
        return Subtract(left, right);
    }

    public static DoubleScalar2 operator *(DoubleScalar2 left, DoubleScalar2 right)
    {
        return Multiply(left, right);
    }

    public static DoubleScalar2 operator *(DoubleScalar2 left, double right)
    {
        return Multiply(left, right);
    }

    public static DoubleScalar2 operator *(double left, DoubleScalar2 right)
    {
        return Multiply(left, right);
    }

    public static DoubleScalar2 operator /(DoubleScalar2 left, DoubleScalar2 right)
    {
        return Divide(left, right);
    }

    public static DoubleScalar2 operator /(DoubleScalar2 left, double right)
    {
        return Divide(left, right);
    }

    public static DoubleScalar2 operator /(double left, DoubleScalar2 right)
    {
        return Divide(left, right);
    }

    public static bool operator ==(DoubleScalar2 left, DoubleScalar2 right)
    {
        // Each operand is boxed into its own object here, so the result comes from ValueEquals
        // comparing Value; a NaN Value never equals itself.
        if ((object)left == (object)right)
        {
            return true;
        }
        return left.ValueEquals(right);
    }

    public static bool operator !=(DoubleScalar2 left, DoubleScalar2 right)
    {
        return !(left == right);
    }

    public static implicit operator double(DoubleScalar2 value)
    {
        return ToDouble(value);
    }

    public static implicit operator DoubleScalar2(double value)
    {
        return FromDouble(value);
    }
    /// <summary>
    /// Besides another DoubleScalar2, this also accepts a ComplexNumber whose real part matches
    /// Value and whose imaginary part is exactly 0.0.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (obj is ComplexNumber)
        {
            ComplexNumber complex = (ComplexNumber)obj;
            // The non-short-circuit & evaluates both comparisons and gives the same result as &&
            // here. For example, Value 2.0 equals Real 2.0 with Imaginary 0.0, but not with
            // Imaginary 0.5.
            return this.Value == complex.Real & complex.Imaginary == 0.0;
        }
        if (obj is DoubleScalar2)
        {
            DoubleScalar2 scalar = (DoubleScalar2)obj;
            return this.Value == scalar.Value;
        }
        return false;
    }

    /// <summary>
    /// Applies the same test as the ComplexNumber branch of Equals without boxing the argument.
    /// </summary>
    public bool EqualsRange(ComplexNumber other)
    {
        return this.Value == other.Real & other.Imaginary == 0.0;
    }

    public bool ValueEquals(DoubleScalar2 other)
    {
        return this.Value == other.Value;
    }

    public override int GetHashCode()
    {
        return this.Value.GetHashCode();
    }

    public override string ToString()
    {
        // Formats Value with the current culture, so the decimal separator follows the thread's
        // culture settings; the format string comes from StringTable.
        return string.Format(CultureInfo.CurrentCulture, StringTable.hif(751344188), this.Value, 0);
    }

    /// <summary>
    /// Marshal.SizeOf reports the unmanaged size, which is 8 bytes for a struct holding one double.
    /// </summary>
    public static uint GetSize()
    {
        return (uint)Marshal.SizeOf(typeof(DoubleScalar2));
    }

    [SpecialName]
    public uint InstanceSize()
    {
        // Boxes this instance for Marshal.SizeOf and returns the same number as GetSize.
        return (uint)Marshal.SizeOf(this);
    }
}
