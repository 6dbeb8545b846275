/*
 * Part of a processor-simulator form that manages simulated RAM areas, loads a saved machine state
 * from XML and lets the user edit the latched condition flags. Every handler reads and writes the
 * shared globState object and then redraws through DisplayState, DisplayRam or DispRAMarea.
 * globState.areaList and the rows of areaDataGrid are appended together, in the same order, so a
 * grid row index can be used directly as an area index. Opening or reloading a state file empties
 * both lists first, because XmlLoadRAM only appends. The latched flags are packed into four bits
 * of globState.condCVNZ: C is bit 3, V bit 2, N bit 1 and Z bit 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace SimProc11 {
public partial class proc : System.Windows.Forms.Form {
  /// <summary>
  /// Each size constant here has an index constant of the same base name in the next block, in the
  /// same order, from s0nr = 0 to addr_nr = 15.
  /// </summary>
  public const int
		s0s	=	3,
		s1s	=	3,
	 s1wbs	=	1,
		s2s	=	5,
		s3s	=	2,
		s4s	=	2,
		s5s	=	2,
		s6s	=	1,
	 s6wbs	=	1,
		s7s	=	1,
		s8s	=	1,
		s9s = 1,

		arg_s	=	4,
		jmp_s	=	2,
		cond_s	=	3,
		addr_s	=	4;
		
	public const int
		s0nr	=	0,
		s1nr	=	1,
		s1wbnr	=	2,
		s2nr	=	3,
		s3nr	=	4,
		s4nr	=	5,
		s5nr	=	6,
		s6nr	=	7,
		s6wbnr	=	8,
		s7nr	=	9,
		s8nr	=	10,
    s9nr = 11,
    
		arg_nr	=	12,
		jmp_nr	=	13,
		cond_nr	=	14,
		addr_nr	=	15;
		
		/// <summary>
		/// cX is 0 and cN, cZ, cV, cC are 4 to 7; cNN, cNZ, cNV, cNC are each exactly four more
		/// than cN, cZ, cV, cC, so the two groups differ only in bit 3.
		/// </summary>
		public const int 
			cX = 0,
			cN = 4,
			cZ = 5,
			cV = 6,
			cC = 7,
			
			cNN = 8,
			cNZ = 9,
			cNV = 10,
			cNC = 11;

	private List<instruct> i_microprog	= new List<instruct>();
	private List<long>		 b_microprog	= new List<long>();
	
	private instruct i_state,
	                 i_instruction;
	                 
	/// <summary>
	/// Static, so one instance is shared by every proc form, while ini_state below belongs to each
	/// form.
	/// </summary>
	public static instruct base_instruction = new instruct("B");
	
	public instruct ini_state				= new instruct("B");
	
	private long	b_state,
	            	b_instruction;

	private uint	prog_instruction;

	private int		s0,
					        s1,
					        s1wb,
					        s2,
					        s3,
					        s4,
					        s5,
					        s6,
					        s6wb,
					        s7,
					        s8,
                  s9,

					        sArg,
					        sJmp,
					        sCond,
					        sAddr;
					
	/// <summary>
	/// Single state object that all handlers in this part read and change; stateClearButton_Click
	/// replaces it with a new instance, so any reference to the old object stops matching the
	/// display.
	/// </summary>
	private State globState;

	/// <summary>
	/// Grid selection positions; all start at row 0, column 0.
	/// </summary>
	private int regRowSelection = 0,
	            regColSelection = 0,
		    	    ramRowSelection = 0,
		          ramColSelection = 0;
  /// <summary>
  /// Form controls; the handlers below write values straight into these grids and labels after
  /// changing globState.
  /// </summary>
  private System.Windows.Forms.Panel procPanel;
  private System.Windows.Forms.Panel regPanel;
  private System.Windows.Forms.DataGridView regDataGrid;
  private System.Windows.Forms.DataGridViewTextBoxColumn regVal;
  private System.Windows.Forms.DataGridViewTextBoxColumn regNo;
  private System.Windows.Forms.Panel seqPanel;
  private System.Windows.Forms.Panel aluPanel;
  private System.Windows.Forms.PictureBox aluPicture;
  private System.Windows.Forms.PictureBox seqPicture;
  private System.Windows.Forms.Panel memPanel;
  private System.Windows.Forms.Label label1;
  private System.Windows.Forms.Label label2;
  private System.Windows.Forms.Label label3;
  private System.Windows.Forms.PictureBox s3rbPicture;
  private System.Windows.Forms.PictureBox oBusPicture;
  private System.Windows.Forms.PictureBox lBusPicture;
  private System.Windows.Forms.PictureBox rBusPicture;
  private System.Windows.Forms.PictureBox s5obPicture;
  private System.Windows.Forms.PictureBox s4lbPicture;
  private System.Windows.Forms.PictureBox s2aluPicture;
  private System.Windows.Forms.PictureBox s0regLBpicture;
  private System.Windows.Forms.PictureBox s1regLBpicture;
  private System.Windows.Forms.PictureBox pictureBox8;
  private System.Windows.Forms.PictureBox pictureBox10;
  private System.Windows.Forms.PictureBox pictureBox9;
  private System.Windows.Forms.Label label4;
  private System.Windows.Forms.Label label7;
  private System.Windows.Forms.Label label6;
  private System.Windows.Forms.Label label5;
  private System.Windows.Forms.Label s1regRBlabel;
  private System.Windows.Forms.Label s0regRBlabel;
  private System.Windows.Forms.Label s3RBlabel;
  private System.Windows.Forms.Label s5OBlabel;
  private System.Windows.Forms.Label s4LBlabel;
  private System.Windows.Forms.PictureBox arBufLinePicture;
  private DataGridView condDataGrid;
  private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
  private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
  private DataGridViewTextBoxColumn Column1;
  private DataGridViewTextBoxColumn Column2;
  private Label s2aluLabel;
  private Label s2aluClabel;
  private Label s2aluVlabel;
  private Label s1regClabel;
  private Label s1regVlabel;
  private Label s0regClabel;
  private Label s0regVlabel;
  private Label s3rbClabel;
  private Label s3rbVlabel;
  private Label s5obClabel;
  private Label s5obVlabel;
  private Label s4lbClabel;
  private Label s4lbVlabel;
  private DataGridView ramDataGrid;
  private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
  private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
  private PictureBox regLinePicture;
  private Label drLabel;
  private Label arLabel;
  private Label label9;
  private PictureBox drRlinePicture;
  private PictureBox drLlinePicture;
  private PictureBox drLinePicture;
  private PictureBox regLlinePicture;
  private PictureBox regRlinePicture;
  private Label s6ramClabel;
  private Label s6ramVlabel;
  private PictureBox s6picture;
  private Label s6ramLabel;
  private PictureBox arArrPicture;
  private PictureBox drArrPicture;
  private PictureBox regArrPicture;
  private PictureBox pictureBox17;
  private PictureBox regRarrPicture;
  private PictureBox regLarrPicture;
  private PictureBox drRarrPicture;
  private PictureBox drLarrPicture;
  private PictureBox aluLinePicture;
  private PictureBox aluRlinePicture;
  private PictureBox aluLlinePicture;
  private PictureBox aluArrPicture;
  private PictureBox aluRarrPicture;
  private PictureBox aluLarrPicture;
  private Label label11;
  private Label label10;
  private PictureBox pictureBox29;
  private PictureBox pictureBox28;
  private PictureBox pictureBox31;
  private PictureBox pictureBox32;
  private PictureBox pictureBox34;
  private PictureBox argLarrPicture;
  private PictureBox argLlinePicture;
  private Label label12;
  private Label irLabel;
  private Label label13;
  private Label latchedCondLabel;
  private PictureBox argSepPicture;
  private PictureBox irLinePicture;
  private PictureBox irArrPicture;
  private Label argVlabel;
  private Label instrVlabel;
  private Label obVlabel;
  private Label rbVlabel;
  private Label lbVlabel;
  private Label drVlabel;
  private Label arVlabel;
  private Label s8irClabel;
  private Label s8irVlabel;
  private Label s8irWBlabel;
  private PictureBox s7irWBpicture;
  private PictureBox pictureBox38;
  private PictureBox pictureBox39;
  private PictureBox pictureBox40;
  private Label label14;
  private Label label8;
  private Label s7arbufClabel;
  private Label s7arbufVlabel;
  private Label s7arbufWBlabel;
  private PictureBox s7arWBpicture;
  private PictureBox arBufPicture;

  private Label regRVlabel;
  private Label regLVlabel;
  private Button step;
  private Label arbufVlabel;
  private Label irVlabel;
  private Button editButton;
  private Label label15;
  private PictureBox pictureBox42;
  private Label s1regwbClabel;
  private Label s1regwbVlabel;
  private PictureBox s6wbpicture;
  private Label s6ramwbLabel;
  private Label s6ramwbClabel;
  private Label s6ramwbVLabel;
  private Label label17;
  private Label label16;
  private DataGridView instrDataGrid;
  private ComboBox s0comboBox;
  public ComboBox addrComboBox;
  public ComboBox condComboBox;
  public ComboBox jmpComboBox;
  public ComboBox s8comboBox;
  public ComboBox s7comboBox;
  public ComboBox s6wbcomboBox;
  public ComboBox s6comboBox;
  public ComboBox s5comboBox;
  public ComboBox s4comboBox;
  public ComboBox s3comboBox;
  public ComboBox s2comboBox;
  public ComboBox s1wbcomboBox;
  public ComboBox s1comboBox;
  private Label instrLabel;
  private Label instrImageLabel;
  private Panel fixedPanel;
  private Button fixedEscButton;
  private CheckBox fixedCheckBox;
  private Label label19;
  private Label b_procInstrLabel;
  private Label label20;
  private Label addrLabel;
  private Panel argIRpanel;
  private Button argAccButton;
  private Label label22;
  private Label label23;
  private NumericUpDown argLenUpDown;
  private Button argEscButton;
  private Panel newValuePanel;
  private Label label24;
  private Button newValueAccButton;
  private Label label21;
  private Label newValueLabel;
  private NumericUpDown newValueUpDown;
  private Button newValueEscButton;
  private Button resetButton;
  private Button loadButton;
  private DataGridView areaDataGrid;
  private Label label25;
  private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
  private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
  private Button stateSaveButton;
  private Button stateOpenButton;
  private Label label26;
  private Button addAreaButton;
  private Panel newAreaPanel;
  private Label label27;
  private NumericUpDown newAreaLenUpDown;
  private Button newAreaAccButton;
  private Label label28;
  private Label label29;
  private NumericUpDown newAreaAddrUpDown;
  private Button newAreaEscButton;
  private Label label30;
  private PictureBox arMemArrPpicture;
  private PictureBox pictureBox41;
  private PictureBox pictureBox13;
  private PictureBox drMemArrPicture;
  private PictureBox pictureBox45;
  private PictureBox pictureBox44;
  private PictureBox memDrArrPicture;
  private Button stateReloadButton;
  private Label label31;
  private Label label33;
  private Label label32;
	private PictureBox arBufArrPicture;
	private PictureBox pictureBox3;
	private PictureBox oBusActPicture;
	private PictureBox lBusActPicture;
	private PictureBox rBusActPicture;
  private Button stateClearButton;
  private PictureBox argRlinePicture;
  private PictureBox argRarrPicture;
  private Label label35;
  private Label label34;
  private DataGridView latchedCondDataGrid;
  private Panel condPanel;
  private Label label36;
  private Button condAccButton;
  private CheckBox z_checkBox;
  private CheckBox n_checkBox;
  private CheckBox v_checkBox;
  private Button condEscButton;
  private CheckBox c_checkBox;
  private PictureBox pictureBox1;
  private Label label37;
  private Button fieldEscButton;
  private NumericUpDown fieldUpDown;
  private Label label18;
  private Label fieldPosLabel;
  private Label fieldLenLabel;
  private Button fieldAccButton;
  private Panel instrFieldPanel;
  private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
  private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
  private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
  private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
  private Panel argPosPanel;
  private Label argFromToLabel;
  private Label opFromToLabel;
  private Label label38;
  private PictureBox argSepLRpicture;
  private NumericUpDown argUpDown;
  private Button argPosAccButton;
  private Label label39;
  private NumericUpDown opUpDown;
  private Button argPosEscButton;
  private Button opArgRbutton;
  private Button opArgLbutton;
  private Label label40;
  private Label label41;
  private Button load_stateButton;
  private Label condLabel;
  private Button save_stateButton;
  private Button saveButton;
  private Button reset_stateButton;
  private Button clearButton;
  private Label label42;
  private PictureBox undoGrayPicture;
  private PictureBox undoBlackPicture;
  private PictureBox s9latchCVNZpicture;
  public ComboBox s9comboBox;
  private Label s9latchCVNZ_Clabel;
  private Label s9latchCVNZ_Vlabel;
  private DataGridViewTextBoxColumn iAddr;
  private DataGridViewTextBoxColumn s0F;
  private DataGridViewTextBoxColumn lr;
  private DataGridViewTextBoxColumn s1F;
  private DataGridViewTextBoxColumn rr;
  private DataGridViewTextBoxColumn rwb;
  private DataGridViewTextBoxColumn s2F;
  private DataGridViewTextBoxColumn alu;
  private DataGridViewTextBoxColumn s3F;
  private DataGridViewTextBoxColumn rBus;
  private DataGridViewTextBoxColumn s4F;
  private DataGridViewTextBoxColumn lBus;
  private DataGridViewTextBoxColumn s5F;
  private DataGridViewTextBoxColumn s5oBus;
  private DataGridViewTextBoxColumn s6F;
  private DataGridViewTextBoxColumn mem;
  private DataGridViewTextBoxColumn s6wb_;
  private DataGridViewTextBoxColumn s7WB;
  private DataGridViewTextBoxColumn s8IR;
  private DataGridViewTextBoxColumn latchCVNZ;
  private DataGridViewTextBoxColumn Arg_;
  private DataGridViewTextBoxColumn Jmp;
  private DataGridViewTextBoxColumn fCond;
  private DataGridViewTextBoxColumn cond_;
  private DataGridViewTextBoxColumn Addr;
  private Button undoButton;
  private Label signExtVlabel;
  private Label label43;
  private Button intEditButton;
  private Button appendButton;
  private Button replaceButton;
	
	/// <summary>
	/// Passed by ref so the caller's field itself is replaced with a fresh list holding one area at
	/// address 0 of length 4; areaDataGrid is not touched, so callers redraw with DisplayRam.
	/// </summary>
	private static void clearRam(ref List<ramArea> areaList) {
		areaList = new List<ramArea>();
		areaList.Add(new ramArea(0, 4));
	}
	
	/// <summary>
	/// Validates the address and length typed into newAreaPanel, appends the area to
	/// globState.areaList and a matching row to areaDataGrid, then closes the panel and redraws.
	/// </summary>
	private void newAreaAccButton_Click(object sender, EventArgs e) {
	  int base_address	= (int)newAreaAddrUpDown.Value,
	      length		    = (int)newAreaLenUpDown.Value,	
		nr;
		
		DataGridViewRow row;
		
		// The last address used is base + length - 1 and must fit 16 bits; e.g. base #FFF0 with
		// length 32 ends at #1000F and is rejected, while length 16 ends exactly at #FFFF and is
		// accepted.
		if (	base_address + length - 1 > 65535 ) {
			MessageBox.Show("Area exceeds 16-bit address space !", "#" + (base_address + length - 1).ToString("X4"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return;
		}
	  
	  // Inclusive ranges overlap when the new start is not past the old end and the new end is not
	  // before the old start; e.g. an existing #0000 of length 4 covers #0000-#0003, so a new
	  // #0003 of length 2 (#0003-#0004) is refused. The first clash found is reported and nothing
	  // is added.
	  for ( nr=0; nr < globState.areaList.Count; nr++ )
			if (	( base_address <= globState.areaList[nr].address + globState.areaList[nr].length - 1 ) &&
					( base_address + length - 1 >= globState.areaList[nr].address )
		    ) {
				    MessageBox.Show("Area overlaps with existing area !", "#" + globState.areaList[nr].address.ToString("X4") + "-#" + (globState.areaList[nr].address + globState.areaList[nr].length - 1).ToString("X4"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
			}
		
		// The list entry and the grid row are added together so row indices keep matching area
		// indices.
		globState.areaList.Add(new ramArea((int)newAreaAddrUpDown.Value, (int)newAreaLenUpDown.Value));
		
		row	= new DataGridViewRow();
		row.CreateCells(areaDataGrid);
		row.Cells[0].Value = "#" + ( (int)newAreaAddrUpDown.Value ).ToString("X4");
		row.Cells[1].Value = "#" + ( (int)newAreaLenUpDown.Value ).ToString("X4");
		
		areaDataGrid.Rows.Add(row);
		
		    newAreaPanel.Controls[0].Visible	= false;
		    newAreaPanel.Visible = false;
		
		        DisplayState();
	}
	
	/// <summary>
	/// Copies area number area of globState.areaList into the ram array and ramAddr, then rebuilds
	/// ramDataGrid with one row per cell showing absolute hex address and value; e.g. an area at
	/// #0010 of length 2 gives rows #0010 and #0011.
	/// </summary>
	private void DispRAMarea( int area ) {
		int mem;
		DataGridViewRow row;
		
		ramDataGrid.Rows.Clear();
		
		// An empty area list leaves the RAM grid empty; any other call needs area to be a valid
		// index, or the list access throws.
		if (	globState.areaList.Count == 0	)
			return;
		
		ramAddr 		= globState.areaList[area].address;
		ram				= new int[globState.areaList[area].length];
		
		        	
		for ( mem = 0; mem < globState.areaList[area].length; mem++ ) {
			ram[mem] = globState.areaList[area].area[mem];
			row	= new DataGridViewRow();
			row.CreateCells(ramDataGrid);
			row.Cells[0].Value = "#" + ( ramAddr + mem ).ToString("X4");
			row.Cells[1].Value = "#" + ( ram[mem] ).ToString("X4");
			ramDataGrid.Rows.Add(row);
		}
		
	}
	
	
	/// <summary>
	/// Shows the RAM area whose row was clicked; row and area indices coincide because both lists
	/// are appended in step.
	/// </summary>
	private void areaDataGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
	  int area;
	
		// A click on the column header reports row index -1 and is ignored.
		if ( e.RowIndex < 0 )
			return;
		
		area = areaDataGrid.Rows[e.RowIndex].Index;
		
		DispRAMarea(area);
		
		                return;
	}
	
	/// <summary>
	/// Reads a state file and appends its RAM areas, register values and special registers to
	/// globState, updating the matching grids and labels as it goes. It does not clear anything
	/// itself, so callers empty areaList and the grids first.
	/// </summary>
	private void XmlLoadRAM(String path) {
		XmlDocument doc = new XmlDocument();
		// With no resolver, external resources named in the file such as DTDs or entities are not
		// fetched while loading.
		doc.XmlResolver = null;
            
        doc.Load(path);

		// A file whose root element is not state is rejected and RAM falls back to the single
		// default area from clearRam.
		if (	doc.SelectSingleNode("state") == null	)  {
			MessageBox.Show("Not state file !", path, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			
			clearRam( ref globState.areaList );
			
			DisplayRam();
			return;
		}
		
		// data areas
		XmlNodeList nl_area	= doc.SelectNodes("state/ram_area_list/area");
		// Each area lists addr and length, then data_list/data_cell items holding absolute
		// ram_addr and ram_value; Convert.ToInt32 reads them as decimal text and throws on
		// anything else.
		foreach (XmlNode node_area in nl_area) {
			ramArea tmpArea	= new ramArea(0, 0);
			
			    tmpArea.address 	= Convert.ToInt32( node_area.SelectSingleNode("addr").InnerText );
        tmpArea.length	    = Convert.ToInt32( node_area.SelectSingleNode("length").InnerText );
        tmpArea.area		= new int[ tmpArea.length ];
			
			XmlNodeList nl_cell	= node_area.SelectNodes("data_list/data_cell");
			foreach (XmlNode node_cell in nl_cell) {
				int cellAddr	= Convert.ToInt32( node_cell.SelectSingleNode("ram_addr").InnerText );
				// Absolute addresses are turned into offsets within the area; e.g. an area at 16
				// with length 4 stores ram_addr 18 at index 2, and cells not listed stay 0.
				tmpArea.area[ cellAddr - tmpArea.address ] = Convert.ToInt32( node_cell.SelectSingleNode("ram_value").InnerText );
			}
			
			globState.areaList.Add(tmpArea);
			
			DataGridViewRow row;
			row	= new DataGridViewRow();
			row.CreateCells(areaDataGrid);
			row.Cells[0].Value = "#" + ( tmpArea.address ).ToString("X4");
			row.Cells[1].Value = "#" + ( tmpArea.length ).ToString("X4");
			
			areaDataGrid.Rows.Add(row);
		}
		
		// registers
		XmlNodeList nl_reg	= doc.SelectNodes("state/reg_list/reg");
		// Only register numbers up to 7 are stored, each into globState.reg and regDataGrid row
		// nr; higher numbers are skipped silently.
		foreach (XmlNode node_reg in nl_reg) {
			int nr		= Convert.ToInt32( node_reg.SelectSingleNode("nr").InnerText ),
				val		= Convert.ToInt32( node_reg.SelectSingleNode("value").InnerText );
			
			if (	nr <= 7 ) {
				globState.reg[nr]	= val;
				regDataGrid.Rows[nr].Cells[0].Value	= DispRegValue(globState.reg[nr]);
			}
		}
		
		// various registers
		XmlNodeList nl_various_reg	= doc.SelectNodes("state/various/reg");
		// Special registers are matched by name; unknown names are ignored, and a name repeated
		// later in the file overwrites the earlier value.
		foreach (XmlNode node_various_reg in nl_various_reg) {
			String name		= node_various_reg.SelectSingleNode("name").InnerText;
			int value		= Convert.ToInt32( node_various_reg.SelectSingleNode("value").InnerText );
			
			if (	name == "ir"	) {
				globState.ir	= value;
				irVlabel.Text	= "#" + globState.ir.ToString("X4");
				// The instruction is also shown as 16 binary digits padded with zeros; e.g. #1234
				// shows as 0001001000110100.
				instrImageLabel.Text	= Convert.ToString(globState.ir, 2).PadLeft(16, '0');
			}
			
			if (	name == "addrBuf"	) {
				globState.arbuf				= value;
				arbufVlabel.Text			= "#" + globState.arbuf.ToString("X4");
			} 
			
			if (	name == "dr"				) {
				globState.dr					= value;
				drVlabel.Text					= "#" + globState.dr.ToString("X4");
			}
			
			if (	name == "cond"			) {
				globState.condCVNZ						= value;
				// Splits the packed flags into the four grid cells C, V, N, Z; e.g. 10 (binary
				// 1010) gives C=1, V=0, N=1, Z=0 and the label 1010.
				latchedCondDataGrid.Rows[0].Cells[0].Value	= (globState.condCVNZ >> 3).ToString();
				latchedCondDataGrid.Rows[0].Cells[1].Value	= ((globState.condCVNZ >> 2) & 1).ToString();
				latchedCondDataGrid.Rows[0].Cells[2].Value	= ((globState.condCVNZ >> 1) & 1).ToString();
				latchedCondDataGrid.Rows[0].Cells[3].Value	= (globState.condCVNZ & 1).ToString();
				latchedCondLabel.Text   = Convert.ToString(globState.condCVNZ, 2).PadLeft(4, '0');
			}
			
			// Same unpacking as above, but for the not-yet-latched flags in newCVNZ and their own
			// grid and label.
			if (	name == "new_cond"		) {
				globState.newCVNZ						= value;
				condDataGrid.Rows[0].Cells[0].Value	= (globState.newCVNZ >> 3).ToString();
				condDataGrid.Rows[0].Cells[1].Value	= ((globState.newCVNZ >> 2) & 1).ToString();
				condDataGrid.Rows[0].Cells[2].Value	= ((globState.newCVNZ >> 1) & 1).ToString();
				condDataGrid.Rows[0].Cells[3].Value	= (globState.newCVNZ & 1).ToString();
				condLabel.Text   = Convert.ToString(globState.newCVNZ, 2).PadLeft(4, '0');
			}
			
		}
		
	}
	
	/// <summary>
	/// Lets the user pick a state file, loads it in place of the current RAM areas and registers,
	/// remembers its path for reload, then redraws with the first area shown.
	/// </summary>
	private void stateOpenButton_Click(object sender, EventArgs e) {
		OpenFileDialog openFileDialog		= new OpenFileDialog();
		
		openFileDialog.AutoUpgradeEnabled		= true;
		openFileDialog.CheckFileExists			= true;
		openFileDialog.CheckPathExists			= true;
		openFileDialog.DereferenceLinks			= true;
		openFileDialog.Filter					= "XML files (*.xml)|*.xml|All (*.*)|*.*";
		openFileDialog.FilterIndex				= 1;
		openFileDialog.InitialDirectory			= "";
		openFileDialog.Multiselect				= false;
		openFileDialog.Title					= "State file";
        
        DialogResult result = openFileDialog.ShowDialog();
        
	    if (	result != DialogResult.OK	)
	        return;
	    
	    	    
	    String path = openFileDialog.FileName;
			// A missing file leaves RAM as the single default area rather than the previous
			// contents.
			if (	!File.Exists(path)	) {
				MessageBox.Show("No such file !", path, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				
				clearRam( ref globState.areaList );
				
				DisplayRam();
				return;
			}

			// Both grids and the area list are emptied because XmlLoadRAM appends to them.
			ramDataGrid.Rows.Clear();
			areaDataGrid.Rows.Clear();
			globState.areaList	= new List<ramArea>();

			XmlLoadRAM(path);
			
			// Stored so stateReloadButton_Click can read the same file again without a dialog.
			last_state_load	= path;
			
			DisplayRam();
			DispRAMarea(0);
			
			DisplayState();
		
	}
	
	/// <summary>
	/// Re-reads the last opened state file; unlike opening, it also resets globState.ar to 0, and a
	/// missing file leaves the current state untouched.
	/// </summary>
	private void stateReloadButton_Click(object sender, EventArgs e) {
		String path = last_state_load;
		
		if (	!File.Exists(path)	) {
			MessageBox.Show("No such file !", path, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			return;
		}

		ramDataGrid.Rows.Clear();
		areaDataGrid.Rows.Clear();
		globState.areaList	= new List<ramArea>();
		globState.ar		= 0;
		XmlLoadRAM(path);
		DisplayRam();
		DispRAMarea(0);
		
		DisplayState();
		
	}

	/// <summary>
	/// Closes the new-area panel without adding anything.
	/// </summary>
	private void newAreaEscButton_Click(object sender, EventArgs e) {
		newAreaPanel.Visible = false;
	}

	/// <summary>
	/// Opens newAreaPanel just left of areaDataGrid, with address 0, length 4 and length limits 1
	/// to 32; a second click while it is open does nothing.
	/// </summary>
	private void addAreaButton_Click(object sender, EventArgs e) {
		if ( newAreaPanel.Visible )
			return;
		
		// The grid's position is relative to memPanel, so memPanel's own offset is added to place
		// the panel in form coordinates.
		newAreaPanel.Location			= new Point(memPanel.Location.X + areaDataGrid.Location.X - newAreaPanel.Size.Width, memPanel.Location.Y + areaDataGrid.Location.Y );
		newAreaAddrUpDown.Maximum		= 0xFFFF;
		newAreaAddrUpDown.Value			= 0;
		newAreaLenUpDown.Minimum		= 1;
		newAreaLenUpDown.Maximum		= 32;
		newAreaLenUpDown.Value			= 4;
		newAreaPanel.Tag				= "area";
		newAreaPanel.Visible			= true;
	}
	
	private void v(object sender, PaintEventArgs e) {
	
	}
	
	/// <summary>
	/// Replaces the whole state object, discarding RAM areas, registers and flags, then empties the
	/// grids and redraws from the new state.
	/// </summary>
	private void stateClearButton_Click(object sender, EventArgs e) {
	    ramDataGrid.Rows.Clear();
	    areaDataGrid.Rows.Clear();
	    
	    globState	= new State();
		
	    DisplayRam();
		DispRAMarea(0);
		
		DisplayState();
	}

    /// <summary>
    /// Opens condPanel with one checkbox per latched flag, preset from the bits of condCVNZ, and
    /// moves it horizontally under the latched flag grid; clicks on row 0 are ignored.
    /// </summary>
    private void latchedCondDataGrid_CellClick(object sender, DataGridViewCellEventArgs e) {
		if ( condPanel.Visible )
			return;
    
        if ( e.RowIndex == 0 )
            return;
        
        c_checkBox.Checked  = ( globState.condCVNZ >> 3         == 1 );
        v_checkBox.Checked  = ( (globState.condCVNZ >> 2 & 1)   == 1 );
        n_checkBox.Checked  = ( (globState.condCVNZ >> 1 & 1)   == 1 );
        z_checkBox.Checked  = ( (globState.condCVNZ      & 1)   == 1 );
		// Tag set to true marks the panel as opened from the latched flag grid.
		condPanel.Tag		= true;

        condPanel.Left		= aluPanel.Left + latchedCondDataGrid.Left;
        condPanel.Visible	= true;
    }

    /// <summary>
    /// Toggles the clicked latched flag in place: column 0 is C, 1 is V, 2 is N, 3 is Z.
    /// </summary>
    private void latchedCondDataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
		if ( condPanel.Visible )
			return;
    
        if ( e.RowIndex < 0 )
            return;
        
        int c = globState.condCVNZ >> 3,
            v = globState.condCVNZ >> 2 & 1,
            n = globState.condCVNZ >> 1 & 1,
            z = globState.condCVNZ & 1;
        
        switch (e.ColumnIndex) {
            // Bitwise NOT flips every bit, so only the lowest bit is kept below; e.g. c = 1 gives
            // ~c = -2, and -2 & 1 = 0.
            case 0: c = ~c; break;
            case 1: v = ~v; break;
            case 2: n = ~n; break;
            case 3: z = ~z; break;
        }
        
        // Repacks the four one-bit values; e.g. C=0, V=1, N=1, Z=0 gives 0110, which is 6.
        globState.condCVNZ = ( c & 1 ) << 3 |
                             ( v & 1 ) << 2 |
                             ( n & 1 ) << 1 |
                             ( z & 1 );
        
        DisplayState();
    }
    
    /// <summary>
    /// Hides the flag panel without changing condCVNZ.
    /// </summary>
    private void condEscButton_Click(object sender, EventArgs e) {
		condPanel.Visible = false;
    }
	
} // class proc
}
