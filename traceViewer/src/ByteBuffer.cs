/*
 * Wraps a native byte buffer through UframePINVOKE calls and holds its pointer in a HandleRef. The
 * parameterless constructor allocates a new native buffer and owns it. Dispose, or the finalizer,
 * deletes that buffer once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class ByteBuffer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ByteBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ByteBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ByteBuffer() {
    Dispose();
  }

  /// <summary>
  /// The owner flag is cleared before the delete and the handle is zeroed afterwards, so a second
  /// call, from code or from the finalizer, does nothing. The lock keeps two threads from deleting
  /// at the same time.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          UframePINVOKE.delete_ByteBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ByteBuffer() : this(UframePINVOKE.new_ByteBuffer(), true) {
  }

  public void put_buffer(IntPtr data, uint size) {
    UframePINVOKE.ByteBuffer_put_buffer(swigCPtr, data, size);
    // Native errors are held as a pending exception during the call and are rethrown here.
    if (UframePINVOKE.SWIGPendingException.Pending) throw UframePINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr get() {
    IntPtr ret = UframePINVOKE.ByteBuffer_get(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = UframePINVOKE.ByteBuffer_size(swigCPtr);
    return ret;
  }

  public uint getLength() {
    uint ret = UframePINVOKE.ByteBuffer_getLength(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = UframePINVOKE.ByteBuffer_empty(swigCPtr);
    return ret;
  }

}
