/// <summary>
/// Does in-place arithmetic on a 96-bit unsigned value held in its Low, Mid and High words. It can
/// divide by one billion and return the remainder, add a 32-bit amount and multiply by ten. Carries
/// pass from the lower words to the higher ones.
/// </summary>
internal static class Int96Math
{
    private static uint DivideByBillion(uint remainder, ref uint part)
    {
        // The incoming remainder is below one billion, so remainder times 2^32 plus part, divided
        // by one billion, always fits back into 32 bits.
        ulong value = unchecked(((ulong)remainder << 32) | (ulong)part);
        part = (uint)unchecked((ulong)(value / 1000000000uL));
        return (uint)unchecked((ulong)(value % 1000000000uL));
    }

    internal static uint GetRemainderOfBillion(ref Int96 value)
    {
        return DivideByBillion(DivideByBillion(DivideByBillion(0u, ref value.High), ref value.Mid), ref value.Low);
    }

    internal static void Increment(ref Int96 value, uint amount)
    {
        if (AddWithCarry(ref value.Low, amount) && AddWithCarry(ref value.Mid, 1u))
        {
            AddWithCarry(ref value.High, 1u);
        }
    }

    private static bool AddWithCarry(ref uint target, uint amount)
    {
        uint previous = target;
        uint sum = previous + amount;
        target = sum;
        // An unsigned wrap makes the sum smaller than the operands, which signals a carry.
        return sum < previous || sum < amount;
    }

    internal static void Double(ref Int96 value)
    {
        // Multiplies by ten: two shifts give times 4, adding the original gives times 5, and one
        // more shift gives times 10; e.g. 7 becomes 28, 35, then 70.
        Int96 original = value;
        ShiftLeft(ref value);
        ShiftLeft(ref value);
        Add(ref value, original);
        ShiftLeft(ref value);
    }

    private static void ShiftLeft(ref Int96 value)
    {
        uint lowCarry = (value.Low & 2147483648u) != 0 ? 1u : 0u;
        uint midCarry = (value.Mid & 2147483648u) != 0 ? 1u : 0u;
        value.Low <<= 1;
        value.Mid = (value.Mid << 1) | lowCarry;
        // High's top bit is dropped, so overflow past 96 bits is lost.
        value.High = (value.High << 1) | midCarry;
    }

    private static void Add(ref Int96 value, Int96 addend)
    {
        if (AddWithCarry(ref value.Low, addend.Low) && AddWithCarry(ref value.Mid, 1u))
        {
            AddWithCarry(ref value.High, 1u);
        }
        if (AddWithCarry(ref value.Mid, addend.Mid))
        {
            AddWithCarry(ref value.High, 1u);
        }
        AddWithCarry(ref value.High, addend.High);
    }
}
