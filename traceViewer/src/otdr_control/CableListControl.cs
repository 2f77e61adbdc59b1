/*
 * Shows the cable lines reported by the OTDR service in a two-grid panel and sends scan requests
 * for the line the user picks. Until the first list arrives, a one-second timer repeatedly sends a
 * cable-list request through otdrc_comp.Notify. CableListProc stores the raw list bytes in
 * current_cable_list_buffer and rebuilds the upper grid. Selecting a row looks up that line in the
 * stored bytes and fills the lower parameter grid. SelectedLineScan reads the selected line's id,
 * resets the progress, graph and event controls registered on OTDRC.Instance, and sends a
 * selected-cable scan request.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Reflection;

using otdrc;
using DevAge.Drawing;
using SourceGrid;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Views;

namespace otdr_control
{
    /// <summary>
    /// Has two grids: the upper cable_line_grid has one row per cable line (row header, id, name),
    /// and the lower cable_info_grid has the OSU and OTDR parameters of the selected line.
    /// </summary>
    public class CableListControl : UserControl
    {
        /// <summary>
        /// Raw bytes of the last cable list passed to CableListProc. The selection handler and
        /// SelectedLineScan read it through attach_RftsViewCableList to find a line's parameters by
        /// its id.
        /// </summary>
        public ByteBuffer         current_cable_list_buffer;

        /// <summary>
        /// True until the first CableListProc call arrives; that call clears it and stops the
        /// request timer, so later lists do not touch the timer again.
        /// </summary>
        private bool              first_get_cable_line_flag;
        /// <summary>
        /// Owned by components, so Dispose also disposes the timer.
        /// </summary>
        private Timer             first_get_cable_line_timer;

        private System.ComponentModel.IContainer components;
        private SourceGrid.Grid   cable_line_grid;
        private SourceGrid.Grid   cable_info_grid;
        
        public CableListControl()
        {
            // Runs before the timer is created, so both grids exist before any request can go out.
            InitializeComponent();
            
            InitCableLineTimer();
            try
            {
                current_cable_list_buffer = new ByteBuffer();
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Load handler wired in InitializeComponent; before it runs the line grid has no columns.
        /// </summary>
        private void CableListControl_Load( object sender, EventArgs e )
        {
            // Registers this control on the shared OTDRC singleton as cable_list_ctl_, where other
            // code can reach it.
            OTDRC.Instance.cable_list_ctl_ = this;
            InitCableLineGird();
        }

        /// <summary>
        /// The timer starts from the constructor, before Load registers this control with
        /// OTDRC.Instance. The first requests can therefore go out before the control is
        /// registered. It keeps ticking until CableListProc stops it or the control is disposed.
        /// </summary>
        private void InitCableLineTimer()
        {
            first_get_cable_line_flag = true;
            components                          = new System.ComponentModel.Container();
            first_get_cable_line_timer          = new Timer(components);
            // 1000 ms, so a request is sent about once a second while no list has arrived.
            first_get_cable_line_timer.Interval = 1000;
            // Each tick sends one more cable-list request.
            first_get_cable_line_timer.Tick    += new System.EventHandler(first_get_cable_line_timer_Tick); 
            first_get_cable_line_timer.Start();
        }

        /// <summary>
        /// Builds a header-only CMD_REQ_CABLE_LIST_INFO message and hands it to otdrc_comp.Notify.
        /// </summary>
        private void first_get_cable_line_timer_Tick( object sender, EventArgs e )
        {
            // Every exception is swallowed here, so a failed send leaves the timer running and the
            // next tick tries again.
            try
            {
                NmsmHeader               header;
                header        = new NmsmHeader();
                header.cmd    = (int)VIEW_CMD.CMD_REQ_CABLE_LIST_INFO;
                header.len    = header.length();
                // The request always asks for rfts_id 1.
                header.rfts_id = 1;

                ByteBuffer    nts_data     = new ByteBuffer();
                // Copies header.size() bytes of the serialized header into a new buffer, which is
                // the whole message body.
                nts_data.put_buffer( header.get(), header.size() );

                otdrc_comp.Notify( nts_data, "" );
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the line grid from scratch: Redim(0, 0) drops all rows and columns, three
        /// columns are set, and only the header row is added. CableListProc calls it before adding
        /// rows, so each new list replaces the old rows. The info grid is reset to nine placeholder
        /// rows whose value cells all hold 0.
        /// </summary>
        private void InitCableLineGird()
        {
        //
        // cable_line table init
        //

        cable_line_grid.Redim(0, 0);
        cable_line_grid.EnableSort = true;
        cable_line_grid.ClipboardMode = SourceGrid.ClipboardMode.Copy;
        cable_line_grid.BorderStyle = System.Windows.Forms.BorderStyle.None; 
        // Three columns: row header, id and line name. The selection handler and SelectedLineScan
        // read the id from column 1.
        cable_line_grid.ColumnsCount = 3;
        cable_line_grid.FixedRows = 1;
            
        // Overrides the Row selection mode set in InitializeComponent. The selection handler
        // relies on a single-cell selection adding exactly one column.
        cable_line_grid.SelectionMode = SourceGrid.GridSelectionMode.Cell;

        cable_line_grid.AutoStretchColumnsToFitWidth = true;
        // Setting FocusBackColor equal to BackColor keeps the focused cell from being drawn in a
        // separate focus colour.
        SourceGrid.Selection.SelectionBase line_selection = cable_line_grid.Selection as SourceGrid.Selection.SelectionBase;
        line_selection.FocusBackColor = line_selection.BackColor;
        cable_line_grid.TabIndex = 0;
        cable_line_grid.TabStop = false;
        cable_line_grid.ToolTipText = ""; 

        //column 0 RowHeader with a fixed width of 20
        cable_line_grid.Columns[0].AutoSizeMode = SourceGrid.AutoSizeMode.None;
        // Column 0 is a narrow row-header column that keeps 20 pixels instead of auto-sizing.
        cable_line_grid.Columns[0].Width = 20;

        // descriptions
        cable_line_grid.Rows.Insert(0);
    
        // Row 0 is the fixed header row. Data rows start at 1.
        cable_line_grid[0, 0] = new SourceGrid.Cells.RowHeader(null);
        cable_line_grid[0, 1] = new SourceGrid.Cells.ColumnHeader("id");
        cable_line_grid[0, 2] = new SourceGrid.Cells.ColumnHeader("회선명");

        cable_line_grid.AutoSizeCells();

        // The handler is removed before it is added because this method runs on every Load and
        // every new list. Without the removal, each rebuild would attach another copy, and one
        // click would run the lookup several times.
        cable_line_grid.Selection.SelectionChanged -= new SourceGrid.RangeRegionChangedEventHandler(CableLineGrid_SelectionChanged);
        cable_line_grid.Selection.SelectionChanged += new SourceGrid.RangeRegionChangedEventHandler(CableLineGrid_SelectionChanged);


        //
        // cable_info table init
        //
        cable_info_grid.Redim(10, 2);
        
        // Gradient bold style used only for the two group title rows, OSU param and OTDR param.
        SourceGrid.Cells.Views.Cell GroupHeaderView = new SourceGrid.Cells.Views.Cell();
        GroupHeaderView.Background = new DevAge.Drawing.VisualElements.BackgroundLinearGradient( 
                                        System.Drawing.Color.RoyalBlue, 
                                        System.Drawing.Color.LightBlue, 
                                        0.0f 
                                        ); 
        GroupHeaderView.ForeColor = System.Drawing.Color.FromKnownColor(KnownColor.ActiveCaptionText); 
        GroupHeaderView.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
        GroupHeaderView.Border = DevAge.Drawing.RectangleBorder.NoBorder;
        GroupHeaderView.Font = new Font(this.Font, FontStyle.Bold);

        // Plain style for label cells, using the grid's own background colour.
        SourceGrid.Cells.Views.Cell cell_view_info = new SourceGrid.Cells.Views.Cell();
        cell_view_info.BackColor = cable_info_grid.BackColor;

        cable_info_grid.SelectionMode = SourceGrid.GridSelectionMode.Column; 

        cable_info_grid.AutoStretchColumnsToFitWidth = true;
        SourceGrid.Selection.SelectionBase info_selection = cable_info_grid.Selection as SourceGrid.Selection.SelectionBase;
        info_selection.FocusBackColor = info_selection.BackColor;
        cable_info_grid.TabIndex = 0;
        cable_info_grid.TabStop = true;
        cable_info_grid.ToolTipText = ""; 

        // descriptions
        int index = 0;

        // Layout: row 0 is the OSU group title, rows 1 and 2 are OSU number and port, row 3 is the
        // OTDR group title, and rows 4 to 8 are range, pulse width, wavelength, averaging and IOR,
        // then Sensitivity. SetCableInfo repeats this same order with real values.
        cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("OSU param");
        cable_info_grid[index, 0].View = GroupHeaderView;
        cable_info_grid[index, 0].ColumnSpan = 2;
        index++;
        
        cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("OSU 번호");
        cable_info_grid[index, 0].View = cell_view_info;
        cable_info_grid[index, 1] = new SourceGrid.Cells.Cell(0, typeof(int));
        index++;


        cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("OSU 포트 번호");
        cable_info_grid[index, 0].View = cell_view_info;
        cable_info_grid[index, 1] = new SourceGrid.Cells.Cell(0, typeof(int));
        index++;
        

        cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("OTDR param");
        cable_info_grid[index, 0].View = GroupHeaderView;
        cable_info_grid[index, 0].ColumnSpan = 2;
        index++;
        
        cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("범위(km)");
        cable_info_grid[index, 0].View = cell_view_info;
        cable_info_grid[index, 1] = new SourceGrid.Cells.Cell(0, typeof(int));
        index++;
        
        cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("펄스폭(ns)");
        cable_info_grid[index, 0].View = cell_view_info;
        cable_info_grid[index, 1] = new SourceGrid.Cells.Cell(0, typeof(int));
        index++;
        
        cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("파장(nm)");
        cable_info_grid[index, 0].View = cell_view_info;
        cable_info_grid[index, 1] = new SourceGrid.Cells.Cell(0, typeof(int));
        index++;
        
        cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("평균화(sec)");
        cable_info_grid[index, 0].View = cell_view_info;
        cable_info_grid[index, 1] = new SourceGrid.Cells.Cell(0, typeof(int));
        index++;
        
        cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("IOR");
        cable_info_grid[index, 0].View = cell_view_info;
        cable_info_grid[index, 1] = new SourceGrid.Cells.Cell(0, typeof(int));
        index++;
        
        cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("Sensitivity");
        cable_info_grid[index, 0].View = cell_view_info;
        cable_info_grid[index, 1] = new SourceGrid.Cells.Cell(0, typeof(int));
        index++;

        // Both columns may auto-size and stretch, so the label and value columns share the width
        // left after AutoSizeCells.
        cable_info_grid.Columns[0].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize | SourceGrid.AutoSizeMode.EnableStretch | SourceGrid.AutoSizeMode.EnableAutoSizeView;
        cable_info_grid.Columns[1].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize | SourceGrid.AutoSizeMode.EnableStretch | SourceGrid.AutoSizeMode.EnableAutoSizeView;
        cable_info_grid.MinimumWidth = 50;
        cable_info_grid.AutoSizeCells();

        // StretchToFit runs after AutoSizeCells, so the columns widen to fill the grid rather than
        // keep their content widths.
        cable_info_grid.AutoStretchColumnsToFitWidth = true;
        cable_info_grid.Columns.StretchToFit();
        }

        /// <summary>
        /// Fills the info grid when a cell is clicked in the line grid. It takes the first selected
        /// row, reads its id cell and searches the stored cable list for the same cablelineid.
        /// </summary>
        private void CableLineGrid_SelectionChanged(object sender, SourceGrid.RangeRegionChangedEventArgs e)
        {
            // The whole current selection is read, not only e.AddedRange, so the row comes from
            // the grid's current state.
            SourceGrid.RangeRegion region    = cable_line_grid.Selection.GetSelectionRegion();

            int [] rows_inex      = region.GetRowsIndex();
            int cnt               = rows_inex.GetLength(0);
            // No selected rows, for example after the selection is cleared, means there is nothing
            // to show.
            if( cnt < 1 )
            {
                return;
            }


            // Continues only when the change added exactly one column. A single-cell click adds
            // one. A change that adds no cells, such as a deselection, returns here and leaves the
            // info grid unchanged.
            int added_point_cnt              = e.AddedRange.GetColumnsIndex().GetLength(0);
            if( 1 != added_point_cnt )
            {
                return;
            }

            try
            {
                // With several rows selected, only the first index is used.
                int row_pos = rows_inex[0];

                string str_id_buffer = cable_line_grid.GetCell(row_pos, 1).ToString();
                // The id cell's text is parsed back to an int. If it does not parse, for example
                // on the header row, the exception goes to the catch below and the info grid is
                // not updated.
                int id = Convert.ToInt32(str_id_buffer);

                // Reinterprets the stored raw bytes as a cable list so entries can be walked by
                // index.
                RftsViewCableList cable_list_view  = otdrc_struct_module.attach_RftsViewCableList( current_cable_list_buffer );

                // Linear search by cablelineid. The first match wins, and if nothing matches the
                // info grid is left as it was.
                for( int i = 0; i < cable_list_view.cnt; i++ )
                {
                    if( cable_list_view.get( i ).line_desc.cablelineid == id )
                    {
                        SetCableInfo( cable_list_view.get( i ) );
                        break;
                    }
                }
            }
            catch
            {
                // Any failure in parsing or lookup is written to the console only.
                Console.WriteLine( "exception............." );
            }    
        }
        
        /// <summary>
        /// Appends one row at the bottom. Id and name cells are read-only because the ids must stay
        /// equal to those in current_cable_list_buffer for lookups to work.
        /// </summary>
        private void add_calbe_line(String name, int id)
        {
            // The new row index is the old RowsCount, and RowsCount - 1 afterwards points at it.
            cable_line_grid.Rows.Insert(cable_line_grid.RowsCount);
            cable_line_grid[cable_line_grid.RowsCount - 1, 0] = new SourceGrid.Cells.RowHeader(null);
            cable_line_grid[cable_line_grid.RowsCount - 1, 1] = new SourceGrid.Cells.Cell(id, typeof(int));
            cable_line_grid[cable_line_grid.RowsCount - 1, 1].Editor.EnableEdit = false;

            cable_line_grid[cable_line_grid.RowsCount - 1, 2] = new SourceGrid.Cells.Cell(name, typeof(String));
            cable_line_grid[cable_line_grid.RowsCount - 1, 2].Editor.EnableEdit = false;
        }

        /// <summary>
        /// Entry point for a received cable list. Invoke runs the body on the control's UI thread
        /// and blocks the caller until it finishes.
        /// </summary>
        public void CableListProc( RftsViewCableList cable_list )
        {
            this.Invoke((MethodInvoker) delegate
            {
                // Only the first list stops the request timer.
                if (first_get_cable_line_flag)
                {
                    first_get_cable_line_flag = false;
                    first_get_cable_line_timer.Stop();
                }

                // Stores the raw list bytes (cable_list.length() of them) for later lookups by the
                // selection handler and SelectedLineScan.
                current_cable_list_buffer.put_buffer(cable_list.get(), ( uint )cable_list.length());
                
                //---------------------------------------------------
                //  UI 설정에 테이블 초기화
                //---------------------------------------------------
                InitCableLineGird();
                
                //---------------------------------------------------
                //  설정 업데이트   
                //---------------------------------------------------   
                for(int i = 0; i < cable_list.cnt; i++ )
                {
                    // Each line's name is also written to the console. Rows are added in list
                    // order, one per entry, up to cable_list.cnt.
                    Console.WriteLine( "{0}", cable_list.get( i ).line_desc.name );
                    add_calbe_line(cable_list.get( i ).line_desc.name, cable_list.get( i ).line_desc.cablelineid);
                }
                //---------------------------------------------------
                //  UI 컨트롤 설정 갱신
                //---------------------------------------------------
                cable_line_grid.AutoSizeCells();
            });
        }

        /// <summary>
        /// Redraws the info grid with one line's values, using the same nine-row layout as
        /// InitCableLineGird. The grid is dimensioned again and its styles rebuilt on every call.
        /// </summary>
        public void SetCableInfo( RftsBaseCableLine cable )
        {
            // Redim(10, 2) keeps the grid at ten rows and two columns, and the cells set below
            // replace the previous values.
            cable_info_grid.Redim(10, 2);
        
            SourceGrid.Cells.Views.Cell GroupHeaderView = new SourceGrid.Cells.Views.Cell();
            GroupHeaderView.Background = new DevAge.Drawing.VisualElements.BackgroundLinearGradient( 
                                            System.Drawing.Color.RoyalBlue, 
                                            System.Drawing.Color.LightBlue, 
                                            0.0f 
                                            ); 
            GroupHeaderView.ForeColor = System.Drawing.Color.FromKnownColor(KnownColor.ActiveCaptionText); 
            GroupHeaderView.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            GroupHeaderView.Border = DevAge.Drawing.RectangleBorder.NoBorder;
            GroupHeaderView.Font = new Font(this.Font, FontStyle.Bold);

            SourceGrid.Cells.Views.Cell cell_view_info = new SourceGrid.Cells.Views.Cell();
            cell_view_info.BackColor = cable_info_grid.BackColor;

            cable_info_grid.SelectionMode = SourceGrid.GridSelectionMode.Column; 

            cable_info_grid.AutoStretchColumnsToFitWidth = true;
            SourceGrid.Selection.SelectionBase info_selection = cable_info_grid.Selection as SourceGrid.Selection.SelectionBase;
            info_selection.FocusBackColor = info_selection.BackColor;
            cable_info_grid.TabIndex = 0;
            cable_info_grid.TabStop = true;
            cable_info_grid.ToolTipText = ""; 

            // descriptions
            int index = 0;

            cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("OSU param");
            cable_info_grid[index, 0].View = GroupHeaderView;
            cable_info_grid[index, 0].ColumnSpan = 2;
            index++;
            
            cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("OSU 번호");
            cable_info_grid[index, 0].View = cell_view_info;
            cable_info_grid[index, 1] = new SourceGrid.Cells.Cell( cable.osu_param.osu_no, typeof(int));

            index++;


            cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("OSU 포트 번호");
            cable_info_grid[index, 0].View = cell_view_info;
            cable_info_grid[index, 1] = new SourceGrid.Cells.Cell( cable.osu_param.osu_port_no, typeof(int));
            index++;
            

            cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("OTDR param");
            cable_info_grid[index, 0].View = GroupHeaderView;
            cable_info_grid[index, 0].ColumnSpan = 2;
            index++;
            
            cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("범위(km)");
            cable_info_grid[index, 0].View = cell_view_info;
            cable_info_grid[index, 1] = new SourceGrid.Cells.Cell( cable.otdr_param.scan_range, typeof(int));

            index++;
            
            cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("펄스폭(ns)");
            cable_info_grid[index, 0].View = cell_view_info;
            cable_info_grid[index, 1] = new SourceGrid.Cells.Cell( cable.otdr_param.pulse_width, typeof(int));

            index++;
            
            cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("파장(nm)");
            cable_info_grid[index, 0].View = cell_view_info;
            cable_info_grid[index, 1] = new SourceGrid.Cells.Cell( cable.otdr_param.wave_length, typeof(int));

            index++;
            
            cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("평균화(sec)");
            cable_info_grid[index, 0].View = cell_view_info;
            cable_info_grid[index, 1] = new SourceGrid.Cells.Cell( cable.otdr_param.avg_seconds, typeof(int));

            index++;
            
            cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("IOR");
            cable_info_grid[index, 0].View = cell_view_info;
            // IOR and Sensitivity are typed double here, while the placeholders in
            // InitCableLineGird use int.
            cable_info_grid[index, 1] = new SourceGrid.Cells.Cell( cable.otdr_param.IOR, typeof(double));

            index++;
            
            cable_info_grid[index, 0] = new SourceGrid.Cells.Cell("Sensitivity");
            cable_info_grid[index, 0].View = cell_view_info;
            cable_info_grid[index, 1] = new SourceGrid.Cells.Cell( cable.otdr_param.sensitivity, typeof(double));

            index++;

            cable_info_grid.Columns[0].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize | SourceGrid.AutoSizeMode.EnableStretch | SourceGrid.AutoSizeMode.EnableAutoSizeView;
            cable_info_grid.Columns[1].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize | SourceGrid.AutoSizeMode.EnableStretch | SourceGrid.AutoSizeMode.EnableAutoSizeView;
            cable_info_grid.MinimumWidth = 50;
            cable_info_grid.AutoSizeCells();

            cable_info_grid.AutoStretchColumnsToFitWidth = true;
            cable_info_grid.Columns.StretchToFit();
        }
    
        /// <summary>
        /// Sends a selected-cable scan request for the first selected row. The rfts_id is copied
        /// from the NmsmHeader at the start of data. If no row is selected it shows a message box
        /// and sends nothing.
        /// </summary>
        public void SelectedLineScan( ByteBuffer data )
        {
            SourceGrid.RangeRegion region    = cable_line_grid.Selection.GetSelectionRegion();

            int []rows_inex = region.GetRowsIndex();
            int cnt        = rows_inex.GetLength(0);
            // Unlike the selection handler, this method has no try block, so a bad id or buffer
            // makes the exception reach the caller.
            if( cnt < 1 )
            {
                System.Windows.Forms.MessageBox.Show( "회선을 선택해주세요." );
                return;
            }
            
            Console.WriteLine( "{0} {1}",cnt, rows_inex[0] );

            // As in the selection handler, only the first selected row is used and its id comes
            // from column 1.
            int row_pos       = rows_inex[0];

            string str_id_buffer = cable_line_grid.GetCell(row_pos, 1).ToString();
            int id_buffer = Convert.ToInt32(str_id_buffer);

            // Only the header of data is read, and only for its rfts_id.
            NmsmHeader nmsm_header  = otdrc_struct_module.attach_NmsmHeader( data ); 

            RftsViewSelectedScan cable = new RftsViewSelectedScan();
            
            // The request echoes the caller's rfts_id and carries the line id. len is the full
            // request length, not only the header length.
            cable.header.rfts_id = nmsm_header.rfts_id;
            cable.header.cmd     = (int)VIEW_CMD.CMD_REQ_SELECTED_CABLE_SCAN;
            cable.header.len     = cable.length();
            cable.cablelineid    = id_buffer;

            // Each dependent control is used only if it is registered on OTDRC.Instance. The
            // progress control gets the line's averaging seconds, and is not initialised when the
            // id is not found in the stored list.
            if( OTDRC.Instance.scan_progress_ctl_ != null )
            {
                RftsViewCableList  view  = otdrc_struct_module.attach_RftsViewCableList( current_cable_list_buffer ); 
                for( int i = 0; i < view.cnt; i++ )
                {
                    if( view.get( i ).line_desc.cablelineid == id_buffer )
                    {
                        OTDRC.Instance.scan_progress_ctl_.Init( view.get( i ).otdr_param.avg_seconds );
                        break;
                    }
                }
            }
            // Graph, SOR info and event views are reset before sending, so results of the previous
            // scan are cleared before new data arrives.
            if( OTDRC.Instance.graph_ctl_ != null )
            {
                OTDRC.Instance.graph_ctl_.InitGraphData();
            }
            if( OTDRC.Instance.graph_sor_info_ctl_ != null )
            {
                OTDRC.Instance.graph_sor_info_ctl_.InitGraphData();
            }
            if( OTDRC.Instance.event_info_ctl_ != null )
            {
                OTDRC.Instance.event_info_ctl_.InitEventGrid();
            }

            // The serialized request (cable.size() bytes) is copied into a fresh buffer and sent
            // the same way as the timer's list request.
            ByteBuffer nts_data     = new ByteBuffer();
            nts_data.put_buffer( cable.get(), cable.size() );
            otdrc_comp.Notify( nts_data, "" );
        }

        /// <summary>
        /// components holds the request timer, so disposing it stops any further ticks.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout: the line grid is anchored top, left and right at the top, and the info
        /// grid sits below it at y 261, also anchored to the bottom, so it takes any extra height.
        /// The Row selection modes set here are later replaced by InitCableLineGird and
        /// SetCableInfo, and Load is wired to CableListControl_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.cable_line_grid = new SourceGrid.Grid();
            this.cable_info_grid = new SourceGrid.Grid();
            this.SuspendLayout();
            // 
            // cable_line_grid
            // 
            this.cable_line_grid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cable_line_grid.EnableSort = true;
            this.cable_line_grid.Location = new System.Drawing.Point(3, 0);
            this.cable_line_grid.Name = "cable_line_grid";
            this.cable_line_grid.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.cable_line_grid.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.cable_line_grid.Size = new System.Drawing.Size(200, 255);
            this.cable_line_grid.TabIndex = 2;
            this.cable_line_grid.TabStop = true;
            this.cable_line_grid.ToolTipText = "";
            // 
            // cable_info_grid
            // 
            this.cable_info_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cable_info_grid.EnableSort = true;
            this.cable_info_grid.Location = new System.Drawing.Point(6, 261);
            this.cable_info_grid.Name = "cable_info_grid";
            this.cable_info_grid.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.cable_info_grid.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.cable_info_grid.Size = new System.Drawing.Size(194, 247);
            this.cable_info_grid.TabIndex = 3;
            this.cable_info_grid.TabStop = true;
            this.cable_info_grid.ToolTipText = "";
            // 
            // CableListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cable_line_grid);
            this.Controls.Add(this.cable_info_grid);
            this.Name = "CableListControl";
            this.Size = new System.Drawing.Size(203, 511);
            this.Load += new System.EventHandler(this.CableListControl_Load);
            this.ResumeLayout(false);
        }
    }
}
