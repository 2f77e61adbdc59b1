/*
 * Wraps a native event record as a disposable .NET object. Construction allocates or adopts a
 * native pointer, each property get and set passes that pointer to swig_csharpPINVOKE, and Dispose
 * or the finalizer releases it. The only state is the HandleRef and the ownership flag, which
 * Dispose reads and clears under a lock on the instance. Only the string property checks
 * SWIGPendingException after its native call.
 */
using System;
using System.Runtime.InteropServices;

namespace SOR {

public class EventType : IDisposable {
  /// <summary>
  /// Holds the native pointer. HandleRef keeps this wrapper reachable until a native call that
  /// receives it returns, so the finalizer cannot free the pointer during that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; a wrapper built with false never calls
  /// delete_EventType.
  /// </summary>
  protected bool swigCMemOwn;

  internal EventType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EventType obj) {
    // A null wrapper maps to a zero handle, so SORAPI.add_event sends a null pointer to native
    // code instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EventType() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The handle is zeroed after the first pass, so repeated Dispose calls skip the delete and
      // only suppress finalization again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          swig_csharpPINVOKE.delete_EventType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double event_mt {
    set {
      swig_csharpPINVOKE.EventType_event_mt_set(swigCPtr, value);
    } 
    get {
      double ret = swig_csharpPINVOKE.EventType_event_mt_get(swigCPtr);
      return ret;
    } 
  }

  public double start_mt {
    set {
      swig_csharpPINVOKE.EventType_start_mt_set(swigCPtr, value);
    } 
    get {
      double ret = swig_csharpPINVOKE.EventType_start_mt_get(swigCPtr);
      return ret;
    } 
  }

  public double end_mt {
    set {
      swig_csharpPINVOKE.EventType_end_mt_set(swigCPtr, value);
    } 
    get {
      double ret = swig_csharpPINVOKE.EventType_end_mt_get(swigCPtr);
      return ret;
    } 
  }

  public double atten_coeff {
    set {
      swig_csharpPINVOKE.EventType_atten_coeff_set(swigCPtr, value);
    } 
    get {
      double ret = swig_csharpPINVOKE.EventType_atten_coeff_get(swigCPtr);
      return ret;
    } 
  }

  public double loss {
    set {
      swig_csharpPINVOKE.EventType_loss_set(swigCPtr, value);
    } 
    get {
      double ret = swig_csharpPINVOKE.EventType_loss_get(swigCPtr);
      return ret;
    } 
  }

  public double reflectance {
    set {
      swig_csharpPINVOKE.EventType_reflectance_set(swigCPtr, value);
    } 
    get {
      double ret = swig_csharpPINVOKE.EventType_reflectance_get(swigCPtr);
      return ret;
    } 
  }

  public int eve_type {
    set {
      swig_csharpPINVOKE.EventType_eve_type_set(swigCPtr, value);
    } 
    get {
      int ret = swig_csharpPINVOKE.EventType_eve_type_get(swigCPtr);
      return ret;
    } 
  }

  public string comment {
    set {
      swig_csharpPINVOKE.EventType_comment_set(swigCPtr, value);
      // Any error recorded by the native string call is rethrown here as a .NET exception, after
      // the value has already been sent.
      if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = swig_csharpPINVOKE.EventType_comment_get(swigCPtr);
      if (swig_csharpPINVOKE.SWIGPendingException.Pending) throw swig_csharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Public construction allocates a fresh native record and takes ownership of it, so Dispose will
  /// delete it.
  /// </summary>
  public EventType() : this(swig_csharpPINVOKE.new_EventType(), true) {
  }

}

}
