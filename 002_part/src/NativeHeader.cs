/*
 * Defines a marshalable record of two ints and two pointer-sized fields.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Sequential layout keeps the fields in declared order when marshaled.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal sealed class NativeHeader : NativeRecordBase {
  public int Version;

  public int Length;

  public nint Handle;

  public nint Context;

  public NativeHeader() {
  }
}
