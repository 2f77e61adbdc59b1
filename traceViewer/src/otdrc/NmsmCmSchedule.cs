/*
 * Exposes one native measurement schedule record to managed code: its cable line, the
 * automatic-measurement flag, the period in hours and minutes, and the save interval. Each value
 * is read or written in the native struct on every access. The public constructors set swigCMemOwn
 * to true, callers of the internal one supply it, and Dispose deletes the struct only when it is
 * owned. Copies go through fixed_assign, which checks for a queued native error after it returns.
 */
using System;
using System.Runtime.InteropServices;

namespace otdrc {

    /**
     * @ingroup cm_schedule
     */

  public class NmsmCmSchedule : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NmsmCmSchedule(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The new wrapper gets its own owned struct before fixed_assign copies o into it, so the two
    /// wrappers hold separate native structs.
    /// </summary>
    public NmsmCmSchedule(NmsmCmSchedule o) : this() {
      fixed_assign(o);
    }

    internal static HandleRef getCPtr(NmsmCmSchedule obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NmsmCmSchedule() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // Checked under the lock, so two Dispose calls on the same object cannot both reach the
        // delete.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_NmsmCmSchedule(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

      /**
     * @brief INT unique ID (easier to index than cable name and shorter in data storage)
     */    public int cablelineid {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmSchedule_cablelineid_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmSchedule_cablelineid_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief CM cablename string (from table CableName) or N/A def="N/A"
     */    public string cable_name {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmSchedule_cable_name_set(swigCPtr, value);
      } 
      get {
        string ret = otdrc_struct_modulePINVOKE.NmsmCmSchedule_cable_name_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief Flag to indicate whether to measure automatically
     */    public int is_auto_measure {
      // Held as an int rather than a bool, so any integer is stored as given and no managed check
      // limits it to a flag.
      set {
        otdrc_struct_modulePINVOKE.NmsmCmSchedule_is_auto_measure_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmSchedule_is_auto_measure_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief Measurement period in hour
     */    public int measure_period_hour {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmSchedule_measure_period_hour_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmSchedule_measure_period_hour_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief Measurement period in minute
     */    public int measure_period_min {
      // Minutes are stored apart from measure_period_hour, and nothing here carries a value above
      // 59 over into hours.
      set {
        otdrc_struct_modulePINVOKE.NmsmCmSchedule_measure_period_min_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmSchedule_measure_period_min_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief How many auto measurement result before save
     */    public int save_interval {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmSchedule_save_interval_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmSchedule_save_interval_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Takes the struct returned by new_NmsmCmSchedule and marks it owned, so Dispose or the
    /// finalizer deletes it.
    /// </summary>
    public NmsmCmSchedule() : this(otdrc_struct_modulePINVOKE.new_NmsmCmSchedule(), true) {
    }

    public string str() {
      string ret = otdrc_struct_modulePINVOKE.NmsmCmSchedule_str(swigCPtr);
      return ret;
    }

    public IntPtr get() {
      IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmSchedule_get(swigCPtr);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.NmsmCmSchedule_size(swigCPtr);
      return ret;
    }

    public void fixed_assign(NmsmCmSchedule value) {
      otdrc_struct_modulePINVOKE.NmsmCmSchedule_fixed_assign(swigCPtr, NmsmCmSchedule.getCPtr(value));
      // Any error queued by the native copy is thrown only after the call has returned, so no
      // exception crosses the native boundary.
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
