using System;
using Xunit;

public class ValueTypesTests
{
    [Fact]
    public void ByteScalar_arithmetic_wraps_modulo_256_and_a_zero_divisor_throws()
    {
        Assert.Equal((byte)44, (byte)((ByteScalar)200 + (ByteScalar)100));
        Assert.Equal((byte)254, (byte)((ByteScalar)3 - (byte)5));
        Assert.Equal((byte)0, (byte)((ByteScalar)16 * (ByteScalar)16));
        Assert.Equal((byte)7, (byte)((ByteScalar)255 / (byte)36));
        Assert.Throws<DivideByZeroException>(() => (ByteScalar)1 / (ByteScalar)0);
    }

    [Fact]
    public void Vector2D_multiplies_and_divides_as_complex_numbers_and_equals_a_real_scalar_only_without_imaginary_part()
    {
        var product = new Vector2D(1f, 2f) * new Vector2D(3f, 4f);
        Assert.Equal(-5f, product.X);
        Assert.Equal(10f, product.Y);

        var quotient = new Vector2D(1f, 2f) / new Vector2D(3f, 4f);
        Assert.Equal(0.44f, quotient.X, 5);
        Assert.Equal(0.08f, quotient.Y, 5);

        ScalarValue three = 3f;
        Assert.True(three == new Vector2D(3f));
        Assert.True(new Vector2D(3f) == three);
        Assert.False(three == new Vector2D(3f, 1f));
        Assert.True(new Vector2D(3f, 0f).Equals((object)three));
    }
}
