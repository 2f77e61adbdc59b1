/*
 * Handles each command message that arrives for the OTDR component. It reads an NmsmHeader from
 * the buffer and hands the raw command and buffer to the shared dispatcher. It then switches on
 * the header's command to update whichever UI controls on the OTDRC singleton are set. Scan
 * results and opened .sor files are parsed into a SORAPI and fed to the graph, SOR-info and event
 * controls in that order. Saves write the graph control's current data, and status and reconnect
 * requests are passed on through Notify.
 */
using System;
using System.Windows.Forms;
using System.IO;
using otdr_control;


public class OTDRCcompCallback : Callback {
	public OTDRCcompCallback() {
	}

	/// <summary>
	/// cmd goes only to the dispatcher and the console. The branch taken depends on the command
	/// inside the buffer's header.
	/// </summary>
	public override void Do(int cmd, ByteBuffer data, ucsString svc_name) {
		Console.WriteLine("==========> OTDRC COMP.Do() <=================");
		Console.WriteLine("cmd: "+ cmd + ", svc_name: "+ svc_name); 
		Console.WriteLine("svc_name : {0}", Uframe.getUcsString(svc_name)); 
		otdrc.NmsmHeader header = null;
		// The header is read before the switch, so every case can log it.
		header = otdrc.otdrc_struct_module.attach_NmsmHeader(data);
		otdr_common_control.MsgDispatcher.dict.Invoke(cmd, data);
		// Commands with no matching case fall to default and only reach the dispatcher and the
		// logs.
		switch (header.cmd){
		case (int)otdrc.OTDR_CMD.CMD_OTDR_REMAIN_TIME:
			otdrc.RftsOtdrRemainTime remain = otdrc.otdrc_struct_module.attach_RftsOtdrRemainTime(data);
			Console.WriteLine("=======> remain time:{0}", remain.remain_time);
			// Each control reference is null-checked, so a message for a view that isn't created
			// is ignored for that view.
			if( OTDRC.Instance.scan_progress_ctl_ != null)  {
				OTDRC.Instance.scan_progress_ctl_.remain_time(remain.remain_time);
			}
			break;

		// A clear resets both graph views and the event grid, leaving them empty until new scan
		// data arrives.
		case (int)otdrc.VIEW_CMD.CMD_REQ_CONTROL_DATA_CLEAR:
			if( OTDRC.Instance.graph_ctl_ != null)  {
				OTDRC.Instance.graph_ctl_.InitGraphData();
			}
			if( OTDRC.Instance.graph_sor_info_ctl_ != null)  {
				OTDRC.Instance.graph_sor_info_ctl_.InitGraphData();
			}
			if( OTDRC.Instance.event_info_ctl_ != null) {
				OTDRC.Instance.event_info_ctl_.InitEventGrid();
			}
			break;

		case otdrc.define_module.CMD_REQ_FILE_OPEN :
			Console.WriteLine( header.str() );
			Uframe.LOG( LogLevel.DBG, "OTDRC_DO: " + header.str() ); 

			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = @"sor files (*.sor)|*.sor";
			dialog.Title = @"sor file open";
			// A cancelled dialog leaves the case with no file read and no view changed.
			if (dialog.ShowDialog() != DialogResult.OK) {
				break;
			}
        
			FileStream file_stream = new FileStream(dialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
			Console.WriteLine("open==> {0}, len:{1}", dialog.FileName, file_stream.Length);
            // The buffer is sized to the whole file, and one Read call fills it from offset zero.
            byte [] temp = new byte[file_stream.Length];
            BufferedStream buffered_stream = new BufferedStream(file_stream);
            buffered_stream.Read(temp,0,(int)file_stream.Length);
            // Closed once read, so a file that parsing or showing fails on is not left open.
            buffered_stream.Close();
            file_stream.Close();

            SORAPI sorapi_ = new SORAPI();
            // The whole file's bytes go to the parser, and the same SORAPI object then feeds all
            // three views.
            sorapi_.get(temp);
            if (OTDRC.Instance.graph_ctl_ != null) {
                OTDRC.Instance.graph_ctl_.ScanResultProc(sorapi_);
            }
            if (OTDRC.Instance.graph_sor_info_ctl_ != null) {
                OTDRC.Instance.graph_sor_info_ctl_.ScanResultProc(sorapi_);
            }
            if (OTDRC.Instance.event_info_ctl_ != null) {
                // The grid is cleared before it is filled, so events from the previous trace don't
                // remain.
                OTDRC.Instance.event_info_ctl_.InitEventGrid();
                OTDRC.Instance.event_info_ctl_.SetEventGrid(sorapi_);
            }
			break;	

		case otdrc.define_module.CMD_REQ_FILE_SAVE:
			Uframe.LOG( LogLevel.DBG, "OTDRC_DO: CMD_REQ_FILE_SAVE " + header.str() ); 
			// When a trace is shown, its .sor bytes are written to the file the user picks.
			if(OTDRC.Instance.graph_ctl_ != null && OTDRC.Instance.graph_ctl_.data_.getLength() != 0) {
				Uframe.LOG( LogLevel.DBG, "OTDRC_DO: File save" ); 
				SaveFileDialog save_dialog = new SaveFileDialog();
				save_dialog.Filter = @"sor files (*.sor)|*.sor";
				save_dialog.Title = @"sor file save";
				if (save_dialog.ShowDialog() == DialogResult.OK) {
					// The SORAPI exists only for the save and is disposed as soon as it returns.
					using (SOR.SORAPI sor_file = new SOR.SORAPI()) {
						sor_file.save(save_dialog.FileName, OTDRC.Instance.graph_ctl_.data_);
					}
				}
			}
			break;	

		case otdrc.define_module.CMD_REQ_SCAN:	
			if( OTDRC.Instance.scan_param_base_ctl_ != null) { 
				// The whole message buffer goes to the scan control, not just the header.
				OTDRC.Instance.scan_param_base_ctl_.Scan(data);
			}
			break;

		case otdrc.define_module.CMD_REQ_CABLE_LIST:
			Console.WriteLine( header.str() );
			Uframe.LOG( LogLevel.DBG, "OTDRC_DO: " + header.str() ); 
			if(OTDRC.Instance.cable_list_ctl_ != null){
				OTDRC.Instance.cable_list_ctl_.SelectedLineScan(data);
			}
            break;

		case otdrc.define_module.CMD_STATUS:	 
			Console.WriteLine( header.str() );
			Uframe.LOG( LogLevel.DBG, "OTDRC_DO: " + header.str() ); 
			// Status messages are forwarded to the UI component on the do_service channel.
			ui_comp.Notify(data, "do_service");
			break;
		
		case otdrc.define_module.CMD_RES_SCAN:
			Console.WriteLine( header.str() );
			Uframe.LOG( LogLevel.DBG, "OTDRC_DO: " + header.str() ); 
			otdrc.RftsOtdrScanResult scan_result = otdrc.otdrc_struct_module.attach_RftsOtdrScanResult(data);
		
			SORAPI sor_api = new SORAPI();
            // The trace is taken from the data pointer of the scan-result struct read from the
            // message.
            sor_api.get(new SWIGTYPE_p_void(scan_result.data(), false));
            if( OTDRC.Instance.scan_progress_ctl_ != null)  {
				// A finished scan sets the remaining time on the progress control to 0.
				OTDRC.Instance.scan_progress_ctl_.remain_time(0);
			}
            if( OTDRC.Instance.graph_ctl_ != null)  {
				OTDRC.Instance.graph_ctl_.ScanResultProc(sor_api);
			}
            if( OTDRC.Instance.graph_sor_info_ctl_ != null)  {
				OTDRC.Instance.graph_sor_info_ctl_.ScanResultProc(sor_api);
			}
            if( OTDRC.Instance.event_info_ctl_ != null) {
                OTDRC.Instance.event_info_ctl_.InitEventGrid();
                OTDRC.Instance.event_info_ctl_.SetEventGrid(sor_api);
			}
			break;

		case otdrc.define_module.CMD_RES_CABLE_LIST:

			otdrc.RftsViewCableList view_cable_list = otdrc.otdrc_struct_module.attach_RftsViewCableList(data);
			Uframe.LOG( LogLevel.DBG, "OTDRC_DO: CMD_RES_CABLE_LIST_INFO " + view_cable_list.str() ); 

			if(OTDRC.Instance.cable_list_ctl_ != null){
				OTDRC.Instance.cable_list_ctl_.CableListProc(view_cable_list);
			}
			break;
			
		case otdrc.define_module.CMD_REQ_RECONNECT:		
			Console.WriteLine( header.str() );
			Uframe.LOG( LogLevel.DBG, "OTDRC_DO: " + header.str() ); 
			// The header's command is changed to the reconnect response before the buffer is sent
			// back on the otdr_service channel.
			header.cmd = otdrc.define_module.CMD_RES_RECONNECT;
			otdrc_comp.Notify( data, "otdr_service");
			break;
		default:
			break;
		}
	}
}
