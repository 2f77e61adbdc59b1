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
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }
  }
    /**
     * @ingroup cm_general
     */

  public class NmsmCmGeneral : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NmsmCmGeneral(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public NmsmCmGeneral(NmsmCmGeneral o) : this() {
      fixed_assign(o);
    }

    internal static HandleRef getCPtr(NmsmCmGeneral obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NmsmCmGeneral() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_NmsmCmGeneral(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

      /**
     * @brief NMSM header
     */    public NmsmHeader header {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGeneral_header_set(swigCPtr, NmsmHeader.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGeneral_header_get(swigCPtr);
        NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
        return ret;
      } 
    }

      /**
     * @brief NMSM session info defined here
     */    public NmsmCmSession session {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGeneral_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGeneral_session_get(swigCPtr);
        NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
        return ret;
      } 
    }

    public NmsmCmGeneral() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGeneral(), true) {
    }

    public IntPtr get() {
      IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGeneral_get(swigCPtr);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.NmsmCmGeneral_size(swigCPtr);
      return ret;
    }

    public void fixed_assign(NmsmCmGeneral value) {
      otdrc_struct_modulePINVOKE.NmsmCmGeneral_fixed_assign(swigCPtr, NmsmCmGeneral.getCPtr(value));
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }
  }
    /**
     * @ingroup rfts_group
     */

  public class NmsmCmRftsGroup : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NmsmCmRftsGroup(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public NmsmCmRftsGroup(NmsmCmRftsGroup o) : this() {
      fixed_assign(o);
    }

    internal static HandleRef getCPtr(NmsmCmRftsGroup obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NmsmCmRftsGroup() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_NmsmCmRftsGroup(swigCPtr);
          }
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
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }
  }
    /**
     * @ingroup gui_rftsgroup
     */

  public class NmsmCmGuiRftsGroupRfts : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal NmsmCmGuiRftsGroupRfts(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public NmsmCmGuiRftsGroupRfts(NmsmCmGuiRftsGroupRfts o) : this() {
      fixed_assign(o);
    }

    internal static HandleRef getCPtr(NmsmCmGuiRftsGroupRfts obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~NmsmCmGuiRftsGroupRfts() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            otdrc_struct_modulePINVOKE.delete_NmsmCmGuiRftsGroupRfts(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

      /**
     * @brief NMSM header
     */    public NmsmHeader header {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_header_set(swigCPtr, NmsmHeader.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_header_get(swigCPtr);
        NmsmHeader ret = (cPtr == IntPtr.Zero) ? null : new NmsmHeader(cPtr, false);
        return ret;
      } 
    }

      /**
     * @brief NMSM session info defined here
     */    public NmsmCmSession session {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_session_set(swigCPtr, NmsmCmSession.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_session_get(swigCPtr);
        NmsmCmSession ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmSession(cPtr, false);
        return ret;
      } 
    }

      /**
     * @brief GUI field for the selected row as INT
     */    public int row {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_row_set(swigCPtr, value);
      } 
      get {
        int ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_row_get(swigCPtr);
        return ret;
      } 
    }

      /**
     * @brief Reference to NmsmCmRftsGroupRfts above Size[NMSM_ARRAY["CM_RFTSGROUP_RFTS"]]
     */    public NmsmCmRftsGroupRfts rftsgroup_rfts {
      set {
        otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_rftsgroup_rfts_set(swigCPtr, NmsmCmRftsGroupRfts.getCPtr(value));
      } 
      get {
        IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_rftsgroup_rfts_get(swigCPtr);
        NmsmCmRftsGroupRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRftsGroupRfts(cPtr, false);
        return ret;
      } 
    }

    public NmsmCmGuiRftsGroupRfts() : this(otdrc_struct_modulePINVOKE.new_NmsmCmGuiRftsGroupRfts(), true) {
    }

    public NmsmCmRftsGroupRfts get(int idx) {
      IntPtr cPtr = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_get__SWIG_0(swigCPtr, idx);
      NmsmCmRftsGroupRfts ret = (cPtr == IntPtr.Zero) ? null : new NmsmCmRftsGroupRfts(cPtr, false);
      return ret;
    }

    public IntPtr get() {
      IntPtr ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_get__SWIG_1(swigCPtr);
      return ret;
    }

    public uint size() {
      uint ret = otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_size(swigCPtr);
      return ret;
    }

    public void fixed_assign(NmsmCmGuiRftsGroupRfts value) {
      otdrc_struct_modulePINVOKE.NmsmCmGuiRftsGroupRfts_fixed_assign(swigCPtr, NmsmCmGuiRftsGroupRfts.getCPtr(value));
      if (otdrc_struct_modulePINVOKE.SWIGPendingException.Pending) throw otdrc_struct_modulePINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
