/// <summary>
/// A wrapping key found in a dataset's ZAP (its raw value bytes in kud).
/// </summary>
internal sealed class KeyEntry
{
	public byte[] kud;
}
