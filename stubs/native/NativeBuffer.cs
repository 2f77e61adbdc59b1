// Stand-in for the native ByteBuffer of the Uframe library: an unmanaged block
// { IntPtr data; int length; int capacity; } that owns an unmanaged byte block.
using System;
using System.Runtime.InteropServices;

public static class NativeBuffer {
  static readonly int LengthAt = IntPtr.Size, CapacityAt = IntPtr.Size + 4;

  public static IntPtr New() {
    IntPtr p = Marshal.AllocHGlobal(IntPtr.Size + 8);
    Marshal.WriteIntPtr(p, IntPtr.Zero);
    Marshal.WriteInt32(p, LengthAt, 0);
    Marshal.WriteInt32(p, CapacityAt, 0);
    return p;
  }

  public static IntPtr FromBytes(byte[] bytes) {
    IntPtr p = New();
    Append(p, bytes, bytes.Length);
    return p;
  }

  public static void Delete(IntPtr p) {
    if (p == IntPtr.Zero) return;
    IntPtr data = Marshal.ReadIntPtr(p);
    if (data != IntPtr.Zero) Marshal.FreeHGlobal(data);
    Marshal.FreeHGlobal(p);
  }

  public static void Clear(IntPtr p) {
    Marshal.WriteInt32(p, LengthAt, 0);
  }

  public static IntPtr Data(IntPtr p) {
    return Marshal.ReadIntPtr(p);
  }

  public static int Length(IntPtr p) {
    return Marshal.ReadInt32(p, LengthAt);
  }

  public static byte[] ToBytes(IntPtr p) {
    byte[] bytes = new byte[Length(p)];
    if (bytes.Length > 0) Marshal.Copy(Data(p), bytes, 0, bytes.Length);
    return bytes;
  }

  public static void Append(IntPtr p, IntPtr src, int size) {
    byte[] bytes = new byte[size];
    if (size > 0) Marshal.Copy(src, bytes, 0, size);
    Append(p, bytes, size);
  }

  public static void Append(IntPtr p, byte[] bytes, int size) {
    int length = Length(p), capacity = Marshal.ReadInt32(p, CapacityAt);
    IntPtr data = Data(p);
    if (length + size > capacity) {
      capacity = Math.Max(length + size, capacity * 2);
      data = data == IntPtr.Zero ? Marshal.AllocHGlobal(Math.Max(capacity, 1)) : Marshal.ReAllocHGlobal(data, (IntPtr)capacity);
      Marshal.WriteIntPtr(p, data);
      Marshal.WriteInt32(p, CapacityAt, capacity);
    }
    if (size > 0) Marshal.Copy(bytes, 0, data + length, size);
    Marshal.WriteInt32(p, LengthAt, length + size);
  }
}
