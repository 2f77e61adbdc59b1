/*
 * Gives managed code read and write access to one native RFTS group record, and every property
 * getter and setter goes straight to the native struct through otdrc_struct_modulePINVOKE without
 * keeping a managed copy. A wrapper made by a public constructor owns its struct, while one built
 * internally with cMemoryOwn false only borrows it. Dispose and the finalizer free the struct only
 * when it is owned. The copy constructor first gets its own owned struct and then fills it through
 * fixed_assign. After Dispose, every call passes a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

    /**
     * @ingroup rfts_group
     */

  public class NmsmCmRftsGroup : IDisposable {
    /// <summary>
    /// The wrapper is stored in the HandleRef with the address, so it stays reachable for the
    /// length of each native call that takes it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must free the struct. Dispose clears it before deleting, so a
    /// second Dispose frees nothing.
    /// </summary>
    protected bool swigCMemOwn;

    internal NmsmCmRftsGroup(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// this() runs first, so the target struct exists and is owned before fixed_assign copies o
    /// into it. A null o is passed on as a zero handle.
    /// </summary>
    public NmsmCmRftsGroup(NmsmCmRftsGroup o) : this() {
      fixed_assign(o);
    }

    /// <summary>
    /// Maps null to a zero handle, so null can be passed wherever a native pointer is expected.
    /// </summary>
    internal static HandleRef getCPtr(NmsmCmRftsGroup obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NmsmCmRftsGroup() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // A zero handle marks an already disposed wrapper, so repeated calls do nothing beyond
        // SuppressFinalize.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_NmsmCmRftsGroup(swigCPtr);
          }
          // The handle is zeroed for borrowed structs too, so this wrapper never touches that
          // memory after Dispose.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

      /**
     * @brief INT unique ID (easier to index than cable name and shorter in data storage)
     */    public int rftsgroupid {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_rftsgroupid_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_rftsgroupid_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief CM group RFTS name string (from table RftsGroup) def="N/A"
     */    public string name {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_name_set(swigCPtr, value);
      } 
      get {
        string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_name_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief Unix timestamp when created (from table RftsGroup)
     */    public int created_date {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_created_date_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_created_date_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief Name of person that created the rfts group (from table RftsGroup)
     */    public string created_by {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_created_by_set(swigCPtr, value);
      } 
      get {
        string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_created_by_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief Unix timestamp when modified (from table RftsGroup)
     */    public int modified_date {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_modified_date_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_modified_date_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief Name of person that modified the rfts group (from table RftsGroup)
     */    public string modified_by {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_modified_by_set(swigCPtr, value);
      } 
      get {
        string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_modified_by_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief Discription about the rfts group (from table RftsGroup) def="N/A"
     */    public string description {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_description_set(swigCPtr, value);
      } 
      get {
        string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_description_get(swigCPtr);
        return ret;
      } 
    }

    public NmsmCmRftsGroup() : this(otdrc_struct_modulePINVOKE.new_NmsmCmRftsGroup(), true) {
    }

    public string str() {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_str(swigCPtr);
      return ret;
    }

    public IntPtr get() {
      IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_get(swigCPtr);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_size(swigCPtr);
      return ret;
    }

    public void fixed_assign(NmsmCmRftsGroup value) {
      otdrc_struct_modulePINVOKE.NmsmCmRftsGroup_fixed_assign(swigCPtr, NmsmCmRftsGroup.getCPtr(value));
      // Errors raised during the native copy are queued rather than thrown across the call, and
      // they are rethrown here once it returns.
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
