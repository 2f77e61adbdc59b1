/*
 * Holds a native service pointer in a HandleRef.
 */
using System;
using System.Runtime.InteropServices;

public class IService : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IService() {
    Dispose();
  }

  /// <summary>
  /// Dispose only zeroes the handle and makes no native call, whatever swigCMemOwn holds, so this
  /// wrapper never frees the memory it points at.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

}
