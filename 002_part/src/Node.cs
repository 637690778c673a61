/// <summary>
/// Element type of Drill.cs's NativeItemBuffer, NativeItemEnumerator and NodeVolume. No caller reads,
/// writes or builds one: its fields and layout appear nowhere, so none are declared here.
/// </summary>
internal struct Node
{
}
