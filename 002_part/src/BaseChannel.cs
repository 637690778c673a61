using System;

/// <summary>
/// Base for channels that seek, transfer and advance by position.
/// </summary>
abstract class BaseChannel : IDisposable
{
  public abstract bool IsReady();

  public abstract void Seek(long position);

  public abstract long Transfer(long position, int count);

  public abstract void Advance(long count);

  /// <summary>
  /// Reads up to count bytes into buffer at offset and returns how many were read; 0 at the end.
  /// </summary>
  public abstract int hht(byte[] buffer, int offset, int count);

  /// <summary>
  /// Dispose casts to ChannelImplementation, so any other subclass throws InvalidCastException
  /// here.
  /// </summary>
  public void Dispose() => ((ChannelImplementation) this).Close();
}
