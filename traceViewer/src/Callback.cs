/*
 * Wraps a native callback object in a managed class whose Do method a subclass can override. The
 * parameterless constructor creates the native object and then connects it. If a subclass
 * overrides Do, a delegate to SwigDirectorDo is passed to native code, so native calls reach that
 * override. Dispose deletes the native object once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class Callback : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. Dispose clears it
  /// before deleting, so the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;

  public Callback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Callback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Callback() {
    Dispose();
  }

  public virtual void Dispose() {
    // Resetting the handle to zero makes any later call skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          UframePINVOKE.delete_Callback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void Do(int cmd, ByteBuffer arg1, ucsString svc_name) {
    // A subclass that overrides Do routes its calls through the explicit native entry point rather
    // than the plain one.
    if (SwigDerivedClassHasMethod("Do", swigMethodTypes0))
      UframePINVOKE.Callback_DoSwigExplicitCallback(swigCPtr, cmd, ByteBuffer.getCPtr(arg1), ucsString.getCPtr(svc_name));
    else
      UframePINVOKE.Callback_Do(swigCPtr, cmd, ByteBuffer.getCPtr(arg1), ucsString.getCPtr(svc_name));
    if (UframePINVOKE.SWIGPendingException.Pending) throw UframePINVOKE.SWIGPendingException.Retrieve();
  }

  public Callback() : this(UframePINVOKE.new_Callback(), true) {
    SwigDirectorConnect();
  }

  public delegate void SwigDelegateCallback_0(int cmd, IntPtr arg1, IntPtr svc_name);

  /// <summary>
  /// If Do is not overridden, swigDelegate0 stays null and null is what gets connected.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Do", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCallback_0(SwigDirectorDo);
    UframePINVOKE.Callback_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // In a class without its own Do, the lookup finds Callback.Do itself. Callback is not a
    // subclass of itself, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Callback));
    return hasDerivedMethod;
  }

  private void SwigDirectorDo(int cmd, IntPtr arg1, IntPtr svc_name) {
    // The raw pointers are wrapped with false as the ownership flag, so these wrappers are not set
    // to delete what they are handed.
    Do(cmd, new ByteBuffer(arg1, false), new ucsString(svc_name, false));
  }

  /// <summary>
  /// Keeps the delegate passed to native code referenced by this object.
  /// </summary>
  private SwigDelegateCallback_0 swigDelegate0;
  private static Type[] swigMethodTypes0 = new Type[] { typeof(int), typeof(ByteBuffer), typeof(ucsString) };
}
