/*
 * Wraps a native link record in the same way as the event wrapper. It holds a pointer and an
 * ownership flag, and each property get and set passes that pointer to swig_csharpPINVOKE. Dispose
 * or the finalizer deletes the native object only when this wrapper owns it. SORAPI passes
 * instances by pointer to add_link and find_link, and it wraps the pointers that get_link returns.
 * Both string properties rethrow any pending native error after the call.
 */
using System;
using System.Runtime.InteropServices;

namespace SOR {

public class LinkParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LinkParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LinkParam obj) {
    // Null yields a zero handle, which is how SORAPI.add_link and find_link send a missing
    // argument to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LinkParam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before delete_LinkParam and zeroing the handle afterwards make any
        // later Dispose skip both steps.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          swig_csharpPINVOKE.delete_LinkParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string landmark_code {
    set {
      swig_csharpPINVOKE.LinkParam_landmark_code_set(swigCPtr, value);
      if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = swig_csharpPINVOKE.LinkParam_landmark_code_get(swigCPtr);
      // The pending check runs after the native read, so on failure the call throws instead of
      // returning ret.
      if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double landmark_location {
    set {
      swig_csharpPINVOKE.LinkParam_landmark_location_set(swigCPtr, value);
    } 
    get {
      double ret = swig_csharpPINVOKE.LinkParam_landmark_location_get(swigCPtr);
      return ret;
    } 
  }

  public short related_event_number {
    set {
      swig_csharpPINVOKE.LinkParam_related_event_number_set(swigCPtr, value);
    } 
    get {
      short ret = swig_csharpPINVOKE.LinkParam_related_event_number_get(swigCPtr);
      return ret;
    } 
  }

  public string comment {
    set {
      swig_csharpPINVOKE.LinkParam_comment_set(swigCPtr, value);
      if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = swig_csharpPINVOKE.LinkParam_comment_get(swigCPtr);
      if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native link and owns it, so Dispose will delete it.
  /// </summary>
  public LinkParam() : this(swig_csharpPINVOKE.new_LinkParam(), true) {
  }

}

}
