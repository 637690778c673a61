// Tests of the licence signature check (job 11) through the program's own code: NativeCipher and
// CryptoHelper.VerifySignature.
using System;
using System.Security.Cryptography;
using Xunit;

public class SignatureTests
{
    [Fact]
    public void NativeCipher_is_refused_off_Windows_and_stays_refused()
    {
        var key = new KeyBlob(false, new SeedValue(1, new byte[] { 0xC5, 0x01 }), SeedValue.ljo(65537uL));
        // Mono reports no interactive-safe NT 6+ session, so the native provider is never tried.
        Assert.Null(NativeCipher.Create(false, key));
        Assert.Null(NativeCipher.Create(true, key));
    }

    [Fact]
    public void VerifySignature_refuses_a_wrong_signature()
    {
        // The built-in modulus is a placeholder (all zero bytes): the signer's block is empty, so
        // hashing the value through it fails and no signature can ever be accepted.
        Assert.Throws<CryptographicException>(() => CryptoHelper.VerifySignature("licence", new byte[256], 42uL, 0));
    }

    [Fact]
    public void VerifySignature_refuses_a_missing_signature()
    {
        Assert.False(CryptoHelper.VerifySignature("licence", null, 42uL, 0));
    }

    [Fact]
    public void VerifySignature_null_inside_the_value_follows_nullBehavior()
    {
        object value = new object[] { "a", new object[] { 1, null } };
        Assert.False(CryptoHelper.VerifySignature(value, new byte[256], 42uL, 0));
        Assert.Throws<ArgumentNullException>(() => CryptoHelper.VerifySignature(value, new byte[256], 42uL, 1));
    }

    [Fact]
    public void Base85Codec_decodes_known_Ascii85_text()
    {
        // Full groups, a 'z' group and a short last group (three digits give two bytes).
        Assert.Equal("Man is distinguished", System.Text.Encoding.ASCII.GetString(Base85Codec.Decode("9jqo^BlbD-BleB1DJ+*+F(f,q")));
        Assert.Equal(new byte[] { 0, 0, 0, 0, (byte)'M', (byte)'a', (byte)'n' }, Base85Codec.Decode("z9jqo"));
        Assert.Equal(new byte[] { (byte)'M', (byte)'a' }, Base85Codec.Decode("9jr"));
    }

    [Fact]
    public void Base85Codec_refuses_bad_text()
    {
        Assert.Throws<Exception>(() => Base85Codec.Decode("9jqo~"));
        Assert.Throws<Exception>(() => Base85Codec.Decode("9jqo^9"));
        Assert.Throws<OverflowException>(() => Base85Codec.Decode("uuuuu"));
    }
}
