/// <summary>
/// Uses Rfc2898DeriveBytes when it works, otherwise PasswordKeyDeriver. The first failure sets a
/// process-wide flag, so every later instance goes straight to PasswordKeyDeriver.
/// </summary>
internal sealed class Pbkdf2DeriveBytes : System.Security.Cryptography.DeriveBytes
{
    private static volatile bool nativeUnavailable;

    private System.Security.Cryptography.DeriveBytes inner;

    private readonly byte[] password;

    private readonly byte[] salt;

    private readonly int iterations;

    /// <summary>
    /// If the framework deriver throws here, a new PasswordKeyDeriver starts from the beginning of
    /// the output stream. Output already returned by the earlier deriver is not continued.
    /// </summary>
    public override byte[] GetBytes(int count)
    {
        byte[] array = null;
        if (!nativeUnavailable)
        {
            try
            {
                array = inner.GetBytes(count);
            }
            catch
            {
                nativeUnavailable = true;
            }
        }
        if (array == null)
        {
            inner = inner as PasswordKeyDeriver ?? new PasswordKeyDeriver(password, salt, iterations);
            array = inner.GetBytes(count);
        }
        return array;
    }

    /// <summary>
    /// Reset is not supported, so the output stream can only move forward.
    /// </summary>
    public override void Reset()
    {
        throw new System.NotSupportedException();
    }

    public Pbkdf2DeriveBytes(byte[] password, byte[] salt, int iterations)
    {
        this.password = password;
        this.salt = salt;
        this.iterations = iterations;
        if (!nativeUnavailable)
        {
            try
            {
                inner = new System.Security.Cryptography.Rfc2898DeriveBytes(password, salt, iterations);
            }
            catch
            {
                nativeUnavailable = true;
            }
        }
        if (inner == null)
        {
            inner = new PasswordKeyDeriver(password, salt, iterations);
        }
    }
}
