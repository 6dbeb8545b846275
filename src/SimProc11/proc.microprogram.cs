/*
 * Loads and saves the microprogram as XML, drives the instruction editor window and handles the
 * small value-edit panel for registers and RAM. Each load or edit keeps two parallel lists:
 * i_microprog holds the field-level instructions and b_microprog holds each one's packed long from
 * Store_long. A state file is paired with a microprogram by putting "s_" in front of its file name
 * in the same folder. After most loads, edits and resets, instruction 0 becomes current, currInstr
 * is set to 0 and undo is turned off. Register and RAM clicks share one newValuePanel whose Tag
 * names the target, and newValueAccButton_Click writes the accepted value back according to that
 * Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace SimProc11
{
	public partial class proc : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads a microprogram file into both ref lists. If the root element is missing it only
		/// warns, so the caller's lists stay unchanged. Otherwise both lists are replaced, and each
		/// instruction node becomes a clone of base_instruction with its named fields overwritten.
		/// Each instruct is appended together with its Store_long encoding, so b_microprog[k]
		/// always encodes i_microprog[k].
		/// </summary>
		public static void XmlLoadMprog(string path, ref List<instruct> i_microprog,
									ref List<long> b_microprog)
		{
			XmlDocument xdoc = new XmlDocument();
			// With a null resolver, XmlDocument does not fetch external resources such as DTDs
			// named in the file.
			xdoc.XmlResolver = null;

			// Load throws for missing or malformed XML, and nothing here catches it, so the
			// exception goes to the calling handler.
			xdoc.Load(path);

			// check for xml file keyword
			if (xdoc.SelectSingleNode("microprogram") == null)
			{
				System.Windows.Forms.MessageBox.Show("Not microprogram  file !", path,
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning,
							MessageBoxDefaultButton.Button1);
				return;
			}
			// The lists are replaced only after the root check passes, so a rejected file keeps
			// the previous microprogram in memory.
			b_microprog = new List<long>();
			i_microprog = new List<instruct>();
			// Get all instructions in microprogram
			XmlNodeList instr_list = xdoc.SelectNodes(
				"microprogram/instruction_list/instruction"
				);
			// read all instructions from list
			foreach (XmlNode inst in instr_list)
            {
				// clone empty instruction
				instruct i = base_instruction.Clone();
				//  instruction name - not used now but can be used in future version
				i.name = inst.SelectSingleNode("name").InnerText;
				// get instruction address - not used in this version
				int instr_address = Convert.ToInt32(
					inst.SelectSingleNode("address").InnerText);
				// get list of instruction fields
				XmlNodeList field_list = inst.SelectNodes("fields/field");
				// set microcode fields
				foreach (XmlNode field in field_list)
                {
					// get field name
					string field_name = field.SelectSingleNode("name").InnerText;
					// identify field by name
					int field_nr = -1;
					// Maps the field's XML name, matched case-sensitively, to its index in
					// i.fields through the sNnr constants; any other name leaves field_nr at -1.
					switch (field_name)
					{
						case "s0":
							field_nr = s0nr;
							break;
						case "s1":
							field_nr = s1nr;
							break;
						case "s1wb":
							field_nr = s1wbnr;
							break;
						case "s2":
							field_nr = s2nr;
							break;
						case "s3":
							field_nr = s3nr;
							break;
						case "s4":
							field_nr = s4nr;
							break;
						case "s5":
							field_nr = s5nr;
							break;
						case "s6":
							field_nr = s6nr;
							break;
						case "s6wb":
							field_nr = s6wbnr;
							break;
						case "s7":
							field_nr = s7nr;
							break;
						case "s8":
							field_nr = s8nr;
							break;
						case "s9":
							field_nr = s9nr;
							break;
						case "jmp":
							field_nr = jmp_nr;
							break;
						case "cond":
							field_nr = cond_nr;
							break;
						case "addr":
							field_nr = addr_nr;
							break;
						case "arg":
							field_nr = arg_nr;
							break;
					}
					// create new field if not exists
					if (i.fields.Count < (field_nr+1))
						while(i.fields.Count < (field_nr + 1))
						{
							// Pads i.fields with fixed, zero-length placeholders up to index
							// field_nr, so fields can come in any order. For example, with 3
							// fields and field_nr 5, indexes 3, 4 and 5 are added and index 5 is
							// overwritten just below.
							instr_field ifld = new instr_field();
							ifld.fix = true;
							ifld.field_len = 0;
							ifld.fix_value = 0;
							ifld.instr_pos = 0;
							i.fields.Add(ifld);
						}
					// set field fix flag attribute (can not change engineering)
					i.fields[field_nr].fix = Convert.ToInt32(field.SelectSingleNode(
						"fixed").InnerText)==1;
					// The fixed flag above is true only for the text "1". The length, value and
					// position elements must also be present and numeric, or SelectSingleNode or
					// Convert.ToInt32 fails.
					i.fields[field_nr].field_len = Convert.ToInt32(field.SelectSingleNode(
						"length").InnerText);
					i.fields[field_nr].fix_value = Convert.ToInt32(field.SelectSingleNode(
						"value").InnerText);
					i.fields[field_nr].instr_pos = Convert.ToInt32(field.SelectSingleNode(
						"position").InnerText);
					// remark: Fields has to be in bytecode format ONLY
				}
				// Instructions are appended in document order; the address element read above does
				// not affect where they go.
				i_microprog.Add(i);
				b_microprog.Add(i.Store_long());
			}

		}
		/// <summary>
		/// Loads a microprogram together with its machine state. The state path comes from the
		/// chosen file, for example C:\x\add.xml gives C:\x\s_add.xml. Nothing is loaded unless
		/// both files exist.
		/// </summary>
		private void load_stateButton_Click(object sender, EventArgs e)
		{// load microprogram and machine state files
			string path;
			string state_path;
			// load microprogram
			OpenFileDialog loadDialog = new OpenFileDialog();
			loadDialog.AutoUpgradeEnabled = true;
			loadDialog.CheckFileExists = true;
			loadDialog.CheckPathExists = true;
			loadDialog.DereferenceLinks = true;
			loadDialog.Filter = "XML files (*.xml)|*.xml|All (*.*)|*.*";
			loadDialog.FilterIndex = 1;
			loadDialog.InitialDirectory = "";
			loadDialog.Multiselect = false;
			loadDialog.Title = "Microprogram file";
			DialogResult rez=loadDialog.ShowDialog();
			// Cancelling the dialog leaves everything as it was.
			if (rez != DialogResult.OK) return;
			// load file
			path = loadDialog.FileName;
			state_path=Path.Combine(Path.GetDirectoryName(path), "s_" + Path.GetFileName(path));
			if (!File.Exists(path))
			{
				System.Windows.Forms.MessageBox.Show("No such file !", path,
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning,
							MessageBoxDefaultButton.Button1);

			}
			else if (!File.Exists(state_path))
			{
				System.Windows.Forms.MessageBox.Show("No state file !", state_path,
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning,
							MessageBoxDefaultButton.Button1);

			}else 
			{
				// If the root check fails, the lists keep their old contents and the Count test
				// below runs on them.
				XmlLoadMprog(path, ref i_microprog, ref b_microprog);
				if (b_microprog.Count > 0)
				{
					// Loading makes instruction 0 current; prevInstr -1 marks that there is no
					// step to undo.
					i_instruction = i_microprog[0].Clone();
					b_instruction = i_instruction.Store_long();
					dispAll(b_instruction);
					DisplayState();
					currInstr = 0;
					prevInstr = -1;
					// Shows the address in binary padded to four digits, for example 0 gives
					// "0000" and 5 gives "0101".
					addrLabel.Text = Convert.ToString(currInstr, 2).
									PadLeft(4, '0');
					// load machine state
					globState.areaList = new List<ramArea>();
					XmlLoadRAM(state_path);
					DisplayRam();
					last_state_load = state_path;
					undoButton.Enabled = false;
					undoButton.BackgroundImage = undoGrayPicture.Image;
					// The snapshot is taken after the RAM load, so reset_stateButton_Click returns
					// exactly to the state as loaded.
					iniState = globState.Clone();
				}
			}
		}

		/// <summary>
		/// One-level undo. The first branch restores both the saved state and the previous
		/// instruction index after a step. The second branch handles currInstr &lt; 0 (for example
		/// after clearButton_Click) and restores only the state. Both branches set prevState to
		/// null, so a second click does nothing.
		/// </summary>
		private void undoButton_Click(object sender, EventArgs e)
		{// restore previous machine state
			// !!! only ONE step back
			if (prevInstr >= 0 && currInstr >= 0 && prevState!=null)
			{
				globState = prevState.Clone();
				prevState = null;
				currInstr = prevInstr;
				prevInstr = -1;
				undoButton.Enabled = false;
				undoButton.BackgroundImage = undoGrayPicture.Image;
				// The instruction is reloaded from i_microprog, so any board changes made to the
				// undone instruction are dropped.
				i_instruction = i_microprog[currInstr].Clone();
				b_instruction = i_instruction.Store_long();
				dispAll(b_instruction);
				DisplayState();
				DisplayRam();
			}else if (currInstr<0 && prevState!=null)
			{
				globState = prevState.Clone();
				prevState = null;
				undoButton.Enabled = false;
				undoButton.BackgroundImage = undoGrayPicture.Image;
				DisplayState();
				DisplayRam();

			}
		}

		/// <summary>
		/// Needs a loaded microprogram and the iniState snapshot, which load_stateButton_Click
		/// sets. Restoring a clone keeps iniState unchanged for later resets.
		/// </summary>
		private void reset_stateButton_Click(object sender, EventArgs e)
		{// set machine state and microprogram into engineering mode
			if (i_microprog.Count > 0 && iniState != null)
			{
				i_instruction = i_microprog[0].Clone();
				b_instruction = i_instruction.Store_long();
				globState = iniState.Clone();
				prevState = null;
				DisplayState();
				DisplayRam();
				dispAll(b_instruction);
				currInstr = 0;
				prevInstr = -1;
				addrLabel.Text = Convert.ToString(currInstr, 2).
								PadLeft(4, '0');
				undoButton.Enabled = false;
				undoButton.BackgroundImage = undoGrayPicture.Image;
			}
		}
		/// <summary>
		/// Writes the layout that XmlLoadMprog reads: microprogram, then mprog_name, then
		/// instruction_list, each instruction with name, address and fields. The comment element
		/// per field is not read by the loader.
		/// </summary>
		public static void saveMprog(string path, string name, 
				List<instruct> i_sequence)
		{// save microprogram into XML file

			XmlDocument xdoc = new XmlDocument();
			// create new microprogram xml file
			XmlNode mprog = xdoc.CreateElement("microprogram");
			xdoc.AppendChild(mprog);
			// create name of microprogram
			XmlNode xname = xdoc.CreateElement("mprog_name");
			xname.InnerText = name;
			mprog.AppendChild(xname);
			// create node for list of instructions
			XmlNode instr_list = xdoc.CreateElement("instruction_list");
			mprog.AppendChild(instr_list);
			// create nodes for all instructions in microprogram
			for (int instr = 0; instr < i_sequence.Count; instr++)
			{
				XmlNode instruct = xdoc.CreateElement("instruction");
				instr_list.AppendChild(instruct);
				// create name node
				XmlNode iname = xdoc.CreateElement("name");
				// Name and address both get the zero-based index, for example "2" for the third
				// instruction.
				iname.InnerText = instr.ToString(); ;
				instruct.AppendChild(iname);
				// create address node
				XmlNode iaddr = xdoc.CreateElement("address");
				iaddr.InnerText = instr.ToString();
				instruct.AppendChild(iaddr);
				// create node for list of fields
				XmlNode field_list = xdoc.CreateElement("fields");
				instruct.AppendChild(field_list);
				// create nodes for all fields in instruction
				for (int fld = 0; fld < i_sequence[instr].fields.Count; fld++)
				{
					XmlNode field = xdoc.CreateElement("field");
					field_list.AppendChild(field);
					// create field name: ONLY [S0..S9] , "arg", "addr", "cond", "jmp"
					XmlNode fname = xdoc.CreateElement("name");
					// The field name comes from its list position, so the file reloads correctly
					// only if sName[fld] maps back to fld through the switch in XmlLoadMprog.
					fname.InnerText = sName[fld];
					field.AppendChild(fname);
					XmlNode fcomment = xdoc.CreateElement("comment");
					fcomment.InnerText = sComment[fld];
					field.AppendChild(fcomment);
					// create fixed node
					XmlNode ffixed = xdoc.CreateElement("fixed");
					// Writes "1" or "0", matching the loader's test for 1.
					if (i_sequence[instr].fields[fld].fix) ffixed.InnerText = "1";
					else ffixed.InnerText = "0";
					field.AppendChild(ffixed);
					// create field bit-length
					XmlNode flength = xdoc.CreateElement("length");
					flength.InnerText = i_sequence[instr].fields[fld].field_len.ToString();
					field.AppendChild(flength);
					// create field value
					XmlNode fvalue = xdoc.CreateElement("value");
					fvalue.InnerText = i_sequence[instr].fields[fld].fix_value.ToString();
					field.AppendChild(fvalue);
					// create field position in instruction (ONLY bytecode format)
					XmlNode fxpos = xdoc.CreateElement("position");
					fxpos.InnerText = i_sequence[instr].fields[fld].instr_pos.ToString();
					field.AppendChild(fxpos);

				}
			}
			// save microprogram to file
			xdoc.Save(path);
		}
		/// <summary>
		/// Saves the microprogram and the state under the same "s_" naming that
		/// load_stateButton_Click expects, so the pair can be reloaded together. The dialog
		/// suggests mprog_name as the file name.
		/// </summary>
		private void save_stateButton_Click(object sender, EventArgs e)
		{// save microprogram and machine state
			SaveFileDialog xsaveDialog = new SaveFileDialog();
			xsaveDialog.AutoUpgradeEnabled = true;
			xsaveDialog.AddExtension = true;
			xsaveDialog.CheckPathExists = true;
			xsaveDialog.DefaultExt = ".xml";
			xsaveDialog.FileName = mprog_name;
			xsaveDialog.Filter = "XML files (*.xml)|*.xml|All (*.*)|*.*";
			xsaveDialog.FilterIndex = 1;
			xsaveDialog.Title = "Microprogram file";
			xsaveDialog.RestoreDirectory = true;

			DialogResult rez = xsaveDialog.ShowDialog();
			if (rez != DialogResult.OK) return;
			// get file name
			string path = xsaveDialog.FileName;
			string state_path = Path.Combine(Path.GetDirectoryName(path), "s_" + Path.GetFileName(path));

			saveMprog(path, mprog_name, i_microprog);
			saveState(state_path);
		}

		/// <summary>
		/// Same dialog as save_stateButton_Click, but only the microprogram file is written.
		/// </summary>
		private void saveButton_Click(object sender, EventArgs e)
		{// save only microprogram
			SaveFileDialog xsaveDialog = new SaveFileDialog();
			xsaveDialog.AutoUpgradeEnabled = true;
			xsaveDialog.AddExtension = true;
			xsaveDialog.CheckPathExists = true;
			xsaveDialog.DefaultExt = ".xml";
			xsaveDialog.FileName = mprog_name;
			xsaveDialog.Filter = "XML files (*.xml)|*.xml|All (*.*)|*.*";
			xsaveDialog.FilterIndex = 1;
			xsaveDialog.Title = "Microprogram file";
			xsaveDialog.RestoreDirectory = true;

			DialogResult rez = xsaveDialog.ShowDialog();
			if (rez != DialogResult.OK) return;
			// get file name
			string path = xsaveDialog.FileName;
			saveMprog(path, mprog_name, i_microprog);
		}

		private void argSepLRpicture_Click(object sender, EventArgs e)
		{
		}

		private void argSepPicture_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Gives the editor clones of every instruction, so nothing changes in i_microprog until
		/// the editor result is applied. Then copies the displayed item texts of the fifteen
		/// selector combo boxes into the editor's matching boxes.
		/// </summary>
		private void PrepareEdit(EditInstr edit)
        {// fill data and control of argunet and control boards by visible values
			edit.i_sequence = new List<instruct>();
			edit.null_instr = ini_state.Clone();
			// check if program executed
			if (currInstr >= 0) i_microprog[currInstr] = i_instruction.Clone();
			// prepare editor data grid
			for (int i = 0; i < i_microprog.Count; i++) edit.i_sequence.Add(i_microprog[i].Clone());
			// prepare editor control boards
			edit.s0comboBox.Items.Clear();
			for(int i=0;i<s0comboBox.Items.Count; i++)
            {
				// GetItemText returns the displayed text, so the editor receives plain strings
				// rather than the original item objects.
				string s=s0comboBox.GetItemText(s0comboBox.Items[i]);
				edit.s0comboBox.Items.Add(s);
            }
			edit.s1comboBox.Items.Clear();
			for (int i = 0; i < s1comboBox.Items.Count; i++)
			{
				string s = s1comboBox.GetItemText(s1comboBox.Items[i]);
				edit.s1comboBox.Items.Add(s);
			}
			edit.s1wbcomboBox.Items.Clear();
			for (int i = 0; i < s1wbcomboBox.Items.Count; i++)
			{
				string s = s1wbcomboBox.GetItemText(s1wbcomboBox.Items[i]);
				edit.s1wbcomboBox.Items.Add(s);
			}
			edit.s2comboBox.Items.Clear();
			for (int i = 0; i < s2comboBox.Items.Count; i++)
			{
				string s = s2comboBox.GetItemText(s2comboBox.Items[i]);
				edit.s2comboBox.Items.Add(s);
			}
			edit.s3comboBox.Items.Clear();
			for (int i = 0; i < s3comboBox.Items.Count; i++)
			{
				string s = s3comboBox.GetItemText(s3comboBox.Items[i]);
				edit.s3comboBox.Items.Add(s);
			}
			edit.s4comboBox.Items.Clear();
			for (int i = 0; i < s4comboBox.Items.Count; i++)
			{
				string s = s4comboBox.GetItemText(s4comboBox.Items[i]);
				edit.s4comboBox.Items.Add(s);
			}
			edit.s5comboBox.Items.Clear();
			for (int i = 0; i < s5comboBox.Items.Count; i++)
			{
				string s = s5comboBox.GetItemText(s5comboBox.Items[i]);
				edit.s5comboBox.Items.Add(s);
			}
			edit.s6comboBox.Items.Clear();
			for (int i = 0; i < s6comboBox.Items.Count; i++)
			{
				string s = s6comboBox.GetItemText(s6comboBox.Items[i]);
				edit.s6comboBox.Items.Add(s);
			}
			edit.s6wbcomboBox.Items.Clear();
			for (int i = 0; i < s6wbcomboBox.Items.Count; i++)
			{
				string s = s6wbcomboBox.GetItemText(s6wbcomboBox.Items[i]);
				edit.s6wbcomboBox.Items.Add(s);
			}
			edit.s7comboBox.Items.Clear();
			for (int i = 0; i < s7comboBox.Items.Count; i++)
			{
				string s = s7comboBox.GetItemText(s7comboBox.Items[i]);
				edit.s7comboBox.Items.Add(s);
			}
			edit.s8comboBox.Items.Clear();
			for (int i = 0; i < s8comboBox.Items.Count; i++)
			{
				string s = s8comboBox.GetItemText(s8comboBox.Items[i]);
				edit.s8comboBox.Items.Add(s);
			}
			edit.s9comboBox.Items.Clear();
			for (int i = 0; i < s9comboBox.Items.Count; i++)
			{
				string s = s9comboBox.GetItemText(s9comboBox.Items[i]);
				edit.s9comboBox.Items.Add(s);
			}
			edit.jmpComboBox.Items.Clear();
			for (int i = 0; i < jmpComboBox.Items.Count; i++)
			{
				string s = jmpComboBox.GetItemText(jmpComboBox.Items[i]);
				edit.jmpComboBox.Items.Add(s);
			}
			edit.condComboBox.Items.Clear();
			for (int i = 0; i < condComboBox.Items.Count; i++)
			{
				string s = condComboBox.GetItemText(condComboBox.Items[i]);
				edit.condComboBox.Items.Add(s);
			}
			edit.addrComboBox.Items.Clear();
			for (int i = 0; i < addrComboBox.Items.Count; i++)
			{
				string s = addrComboBox.GetItemText(addrComboBox.Items[i]);
				edit.addrComboBox.Items.Add(s);
			}
		}
		/// <summary>
		/// Opens a modal editor, only one at a time; a closed editor's reference is dropped first.
		/// ShowDialog blocks until the editor closes. The result is used only if apply is set and
		/// i_sequence is non-null; it then becomes i_microprog directly and b_microprog is rebuilt
		/// from it.
		/// </summary>
		private void editButton_Click(object sender, EventArgs e)
		{
			// The closed flag lets a finished editor be replaced by a new one.
			if (edit != null && edit.closed) edit = null;
			if (edit != null) return;
			// create editor window
			edit = new EditInstr();
			// fill editor data grid and forms combo boards
			PrepareEdit(edit);
			edit.interactive = false;
			edit.ShowDialog();
			if (edit.apply && edit.i_sequence != null)
			{
				i_microprog = edit.i_sequence;
				b_microprog = new List<long>();
				for (int i = 0; i < i_microprog.Count; i++) b_microprog.Add(i_microprog[i].Store_long());
				// After applying, instruction 0 becomes current again and undo is turned off.
				i_instruction = i_microprog[0].Clone();
				b_instruction = i_instruction.Store_long();
				DisplayState();
				dispAll(b_instruction);
				currInstr = 0;
				undoButton.Enabled = false;
				undoButton.BackgroundImage = undoGrayPicture.Image;
				addrLabel.Text = Convert.ToString(currInstr, 2).
								PadLeft(4, '0');
			}
		}

        /// <summary>
        /// Works only while an interactive editor is open. Overwrites the editor's selected row
        /// with the current board instruction, as both the encoding and a clone, redraws that row
        /// and moves the selection down one row.
        /// </summary>
        private void replaceButton_Click(object sender, EventArgs e)
        {// replace selected instruction with current value boards
			if (edit == null || !edit.interactive) return;
			edit.sequence[edit.seqDataGrid.CurrentRow.Index] = b_instruction;
			edit.i_sequence[edit.seqDataGrid.CurrentRow.Index] = i_instruction.Clone();
			edit.rowSelection=edit.seqDataGrid.CurrentRow.Index;
			edit.dispAll(0, edit.rowSelection, 0, -1, edit.sequence[edit.rowSelection]);
			// For example, with 5 rows and row 2 selected the current cell moves to row 3; on row
			// 4 it stays put.
			if (edit.seqDataGrid.CurrentRow.Index < (edit.seqDataGrid.Rows.Count-1))
            {
				int nrow = edit.seqDataGrid.CurrentRow.Index;
				edit.seqDataGrid.ClearSelection();
				edit.seqDataGrid.CurrentCell= edit.seqDataGrid.Rows[nrow + 1].Cells[0];
			}
		}

        /// <summary>
        /// Works only with an interactive editor. Adds the current board instruction to both editor
        /// lists and one grid row. It then redraws rows Count-2 and Count-1 from sequence at the
        /// same indexes and makes the last row current.
        /// </summary>
        private void appendButton_Click(object sender, EventArgs e)
        {// append instruction to end of data field
			if (edit == null || !edit.interactive) return;
			edit.sequence.Add(b_instruction);
			edit.i_sequence.Add(i_instruction.Clone());
			edit.seqDataGrid.Rows.Add();
			edit.rowSelection = edit.seqDataGrid.Rows.Count - 2;
			edit.dispAll(0, edit.rowSelection, 0, -1, edit.sequence[edit.rowSelection]);
			edit.rowSelection = edit.seqDataGrid.Rows.Count - 1;
			edit.dispAll(0, edit.rowSelection, 0, -1, edit.sequence[edit.rowSelection]);
			edit.seqDataGrid.ClearSelection();
			edit.seqDataGrid.CurrentCell = edit.seqDataGrid.Rows[edit.rowSelection].Cells[0];
		}
		
        /// <summary>
        /// Opens a modeless editor: Show returns at once, so replaceButton_Click and
        /// appendButton_Click on this form can send instructions to it. The Closed handler is
        /// attached before showing so that edit_Closed can apply the result.
        /// </summary>
        private void intEditButton_Click(object sender, EventArgs e)
        {// create interactive editor
			if (edit != null && edit.closed) edit = null;
			if (edit != null) return;
			// create editor window
			edit = new EditInstr();
			edit.Closed += edit_Closed;
			// fill editor data grid and forms combo boards
			PrepareEdit(edit);
			edit.interactive = true;
			edit.Show();


		}

		private void decoderButton_Click(object sender, EventArgs e)
		{// show the decoder window
			// Each click creates a separate Decoder window.
			new Decoder().Show();
		}

        private void s1regLBpicture_DoubleClick_1(object sender, MouseEventArgs e)
        {
			s1regLBpicture_DoubleClick(sender, e);
        }

        /// <summary>
        /// Runs only for the interactive editor, which is the only one subscribed. It applies the
        /// result the same way editButton_Click does after ShowDialog returns.
        /// </summary>
        private void edit_Closed(object sender, EventArgs e)
        {// apply interactive cninges
			if (edit != null && edit.apply && edit.i_sequence != null)
			{
				i_microprog = edit.i_sequence;
				b_microprog = new List<long>();
				for (int i = 0; i < i_microprog.Count; i++) b_microprog.Add(i_microprog[i].Store_long());
				i_instruction = i_microprog[0].Clone();
				b_instruction = i_instruction.Store_long();
				DisplayState();
				dispAll(b_instruction);
				currInstr = 0;
				undoButton.Enabled = false;
				undoButton.BackgroundImage = undoGrayPicture.Image;
				addrLabel.Text = Convert.ToString(currInstr, 2).
								PadLeft(4, '0');
			}
		}

        private void clearButton_Click(object sender, EventArgs e)
        {// clear all microprogram memory
			// The current instruction becomes the template that XmlLoadMprog clones for every
			// instruction it loads later.
			base_instruction = i_instruction.Clone();
			prog_instruction = 0x0000;
			globState = new State();
			mprog_name = "";
			// Setting currInstr to -1 makes PrepareEdit skip its copy-back and sends undo to its
			// state-only branch. i_microprog itself is not emptied.
			currInstr = -1;
			dispAll(b_instruction);
			DisplayState();
			DisplayRam();
			undoButton.Enabled = false;
			undoButton.BackgroundImage = undoGrayPicture.Image;
		}

		/// <summary>
		/// Loads only a microprogram and leaves globState alone. mprog_name is taken from the file
		/// name without extension, for example "add" from C:\x\add.xml, and later serves as the
		/// default save name.
		/// </summary>
		private void loadButton_Click(object sender, EventArgs e)
		{
			string path;
			// load microprogram
			OpenFileDialog loadDialog = new OpenFileDialog();
			loadDialog.AutoUpgradeEnabled = true;
			loadDialog.CheckFileExists = true;
			loadDialog.CheckPathExists = true;
			loadDialog.DereferenceLinks = true;
			loadDialog.Filter = "XML files (*.xml)|*.xml|All (*.*)|*.*";
			loadDialog.FilterIndex = 1;
			loadDialog.InitialDirectory = "";
			loadDialog.Multiselect = false;
			loadDialog.Title = "Microprogram file";
			DialogResult rez = loadDialog.ShowDialog();
			if (rez != DialogResult.OK) return;
			// load file
			path = loadDialog.FileName;

			if (!File.Exists(path))
			{
				System.Windows.Forms.MessageBox.Show("No such file !", path,
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning,
							MessageBoxDefaultButton.Button1);

			}
			else
			{
				XmlLoadMprog(path, ref i_microprog, ref b_microprog);
				if (b_microprog.Count > 0)
				{
					i_instruction = i_microprog[0].Clone();
					b_instruction = i_instruction.Store_long();
					dispAll(b_instruction);
					DisplayState();
					currInstr = 0;
					prevInstr = -1;
					addrLabel.Text = Convert.ToString(currInstr, 2).
									PadLeft(4, '0');
				}
				mprog_name = Path.GetFileNameWithoutExtension(path);
			}
		}

		private void resetButton_Click(object sender, EventArgs e)
		{
			// Returns the boards to instruction 0 without touching globState. currInstr stays -1
			// if the memory was cleared.
			i_instruction = i_microprog[0].Clone();
			b_instruction = i_instruction.Store_long();
			if (currInstr >= 0) currInstr = 0;
			prevInstr = -1;
			DisplayState();
			dispAll(b_instruction);
			undoButton.Enabled = false;
			undoButton.BackgroundImage = undoGrayPicture.Image;
		}

		//--------------------------- data edit functions ---------------------------
		private void irLabel_Click(object sender, EventArgs e)
		{
			// show edit form
			if (argPosPanel.Visible) return; // argum shifter activ
			// Opens the shared edit panel for IR at the bottom-right corner of the IR value label,
			// converted to form coordinates. It does nothing while the argument shifter panel or
			// another value edit is showing.
			if (newValuePanel.Visible) return; // valid edit active
			Point newpos = new Point();
			newpos.X = procPanel.Location.X + irVlabel.Location.X + irVlabel.Size.Width;
			newpos.Y = procPanel.Location.Y + irVlabel.Location.Y + irVlabel.Size.Height;
			newValuePanel.Location = newpos;
			newValueUpDown.Maximum = 0xffff;
			newValueUpDown.Value = globState.ir;
			// Controls[0] of a NumericUpDown is its up/down button part; hiding it leaves only the
			// text box.
			newValueUpDown.Controls[0].Visible = false;
			newValueLabel.Text = "IR";
			newValuePanel.Tag = "IR";
			newValuePanel.Visible = true;
			// When s4 selects IR as the source, splits the current ir into its low arg bits
			// (irArg) and the remaining high bits (irInstr). For example, arg 12 and ir 0x3ABC
			// give irArg 0xABC and irInstr 0x3. These values are taken before the edit is
			// accepted.
			if (s4 == (int)fieldBoardSrc.IR)
			{// decode ir to arg
				int din = globState.ir;
				int darg;
				if (arg == 0) darg = 0;
				else
				{
					int mask = 0;
					// Builds a mask of arg one-bits, for example arg 4 gives 0b1111.
					for (int i = 0; i < arg; i++) mask = ((mask << 1) | 1);
					darg = globState.ir & mask;
					if (arg > 0) din >>= arg;

				}
				irArg = darg;
				irInstr = din;
			}
		}

		private void drLabel_Click(object sender, EventArgs e)
		{
			// Same panel setup as for IR, positioned relative to memPanel instead of procPanel.
			if (newValuePanel.Visible) return; // valid edit active
			Point newpos = new Point();
			newpos.X = memPanel.Location.X + drLabel.Location.X + drLabel.Size.Width;
			newpos.Y = memPanel.Location.Y + drLabel.Location.Y + drLabel.Size.Height;
			newValuePanel.Location = newpos;
			newValueUpDown.Maximum = 0xffff;
			newValueUpDown.Value = globState.dr;
			newValueUpDown.Controls[0].Visible = false;
			newValueLabel.Text = "DR";
			newValuePanel.Tag = "DR";
			newValuePanel.Visible = true;
		}

        private void drVlabel_Click(object sender, EventArgs e)
        {
			drLabel_Click(drLabel, e);
        }

        private void arBufPicture_Click(object sender, EventArgs e)
        {
			arbufVlabel_Click(arbufVlabel, e);
		}


		private void ramDataGrid_Click(object sender, EventArgs e)
		{
		}

		private void ramDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// cell selection changed API
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
			// calculate edit label screen position from cell 
			Point newpos;
			newpos = new Point();
			// Only the row's Y is taken from the cell; X is set to the grid's right edge so the
			// panel opens beside the grid.
			Rectangle selrect = ramDataGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
			selrect.X = ramDataGrid.Left + memPanel.Left + ramDataGrid.Width;
			selrect.Y = selrect.Y + ramDataGrid.Top + memPanel.Top;
			newpos.X = selrect.X;
			newpos.Y = selrect.Y;

			// The selection is recorded even when an edit is already open, so a later accept for
			// RAM writes to the row clicked last.
			ramRowSelection = e.RowIndex;
			ramColSelection = e.ColumnIndex;
			if (newValuePanel.Visible) return; // valid edit active
			newValuePanel.Location = newpos;
			newValueUpDown.Maximum = 0xffff;
			newValueUpDown.Value = ram[ramRowSelection];
			newValueUpDown.Controls[0].Visible = false;
			// The label shows the address text from column 0 of the clicked row.
			newValueLabel.Text = "RAM cell " + ramDataGrid.Rows[ramRowSelection].Cells[0].Value?.ToString();
			newValuePanel.Tag = "RAM";
			newValuePanel.Visible = true;
		}

		private void regDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
			// cell selection changed API
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
			// calculate edit label screen position from cell 
			Point newpos;
			newpos = new Point();
			Rectangle selrect = regDataGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
			// Like ramDataGrid_CellClick, but the offsets add procPanel and regPanel because the
			// grid is nested in both.
			selrect.X = regDataGrid.Left + regDataGrid.Width + procPanel.Left+regPanel.Left;
			selrect.Y = selrect.Y + regDataGrid.Top + procPanel.Top + regPanel.Top;
			newpos.X = selrect.X;
			newpos.Y = selrect.Y;

			regRowSelection = e.RowIndex;
			regColSelection = e.ColumnIndex;
			if (newValuePanel.Visible) return; // valid edit active
			newValuePanel.Location = newpos;
			newValueUpDown.Maximum = 0xffff;
			newValueUpDown.Value = globState.reg[regRowSelection];
			newValueUpDown.Controls[0].Visible = false;
			// The row index doubles as the register number, for example row 3 gives "R3".
			newValueLabel.Text = "R"+regRowSelection.ToString();
			newValuePanel.Tag = "Reg";
			newValuePanel.Visible = true;
		}

		private void arbufVlabel_Click(object sender, EventArgs e)
		{
			if (newValuePanel.Visible) return; // valid edit active
			Point newpos = new Point();
			newpos.X = procPanel.Location.X + arbufVlabel.Location.X + arbufVlabel.Size.Width;
			// The extra 20 pixels place the panel lower than for the other labels.
			newpos.Y = procPanel.Location.Y + arbufVlabel.Location.Y + arbufVlabel.Size.Height+20;
			newValuePanel.Location = newpos;
			newValueUpDown.Maximum = 0xffff;
			newValueUpDown.Value = globState.arbuf;
			newValueUpDown.Controls[0].Visible = false;
			newValueLabel.Text = "AR buffer";
			newValuePanel.Tag = "AR";
			newValuePanel.Visible = true;
		}

        private void newValueAccButton_Click(object sender, EventArgs e)
        {// change data field on data edit panel: IR,DR,AR buffer and RAM areal
			// Dispatches on the Tag set by whichever handler opened the panel. For IR, it stores
			// the value, shows it in hex and as a 16-bit binary image. The instruction and
			// argument labels then use the irInstr and irArg values computed in irLabel_Click,
			// with digit counts chosen by arg.
			if (newValuePanel.Tag == "IR")
			{
				globState.ir = (int)newValueUpDown.Value;
				irVlabel.Text = "#" + globState.ir.ToString("X4");
				instrImageLabel.Text = Convert.ToString(globState.ir, 2).
						PadLeft(16, '0');

				// BIg endian move to instruction and argument fields
				if (arg > 12)
				{// >>4 argument and >>12 instruct 0xFFFF
					instrVlabel.Text = "#" + irInstr.ToString("X1");
					argVlabel.Text = "#" + irArg.ToString("X4");
				}
				else if (arg == 12)
				{// >>4 argument and >>12 instruct 0xFFF
					instrVlabel.Text = "#" + irInstr.ToString("X1");
					argVlabel.Text = "#" + (irArg & 0xfff).ToString("X3");
				}
				else if (arg > 8)
				{// >>8 argument and >>8 instruct 0xFFF
					instrVlabel.Text = "#" + irInstr.ToString("X2");
					argVlabel.Text = "#" + (irArg & 0xfff).ToString("X3");
				}
				else if (arg == 8)
				{// >>8 argument and >>8 instruct 0xFF
					instrVlabel.Text = "#" + irInstr.ToString("X2");
					argVlabel.Text = "#" + (irArg & 0xff).ToString("X2");
				}
				else if (arg > 4)
				{// >>12 argument and >>4 instruct 0xFF
					instrVlabel.Text = "#" + irInstr.ToString("X3");
					argVlabel.Text = "#" + (irArg & 0xff).ToString("X2");
				}
				else if (arg == 4)
				{// >>12 argument and >>4 instruct 0xF
					instrVlabel.Text = "#" + irInstr.ToString("X3");
					argVlabel.Text = "#" + (irArg & 0xf).ToString("X1");
				}
				else
				{// >>12 argument and >>12 instruct 0xF (not defined)
					instrVlabel.Text = "#" + irInstr.ToString("X4");
					argVlabel.Text = "#" + (irArg & 0xf).ToString("X1");
				}

			}
			else if (newValuePanel.Tag == "AR")
			{
				globState.arbuf = (int)newValueUpDown.Value;
				arbufVlabel.Text = "#" + globState.arbuf.ToString("X4");
			}
			else if (newValuePanel.Tag == "Reg")
			{
				globState.reg[regRowSelection] = (int)newValueUpDown.Value;
				// Shows the register in four 4-bit groups followed by hex, for example 0x12AF
				// gives "0001 0010 1010 1111 #12AF".
				string sLabel = Convert.ToString(globState.reg[regRowSelection], 2).
								PadLeft(16, '0');
				sLabel = sLabel.Substring(0, 4) + " " + sLabel.Substring(4, 4) + " " +
					sLabel.Substring(8, 4) + " " + sLabel.Substring(12, 4)
					+ " #" + globState.reg[regRowSelection].ToString("X4");
				regDataGrid.Rows[regRowSelection].Cells[0].Value = sLabel;
			}
			else if (newValuePanel.Tag == "DR")
			{
				globState.dr = (int)newValueUpDown.Value;
				drVlabel.Text = "#" + globState.dr.ToString("X4");
			}
			else if (newValuePanel.Tag == "RAM")
			{
				// Writes the value to the ram view, its grid cell and the same index of the area
				// selected in areaDataGrid, so the change becomes part of globState.
				ram[ramRowSelection]= (int)newValueUpDown.Value;
				ramDataGrid.Rows[ramRowSelection].Cells[1].Value = "#"+ram[ramRowSelection].ToString("X4");
				globState.areaList[areaDataGrid.CurrentRow.Index].area[ramRowSelection]
					= ram[ramRowSelection];
			}
			// Hides the panel and redraws the state after any accepted edit, whatever the Tag was.
			newValuePanel.Visible = false;
			DisplayState();
			
		}

		private void newValueEscButton_Click(object sender, EventArgs e)
        {
			// Closes the panel without writing anything back.
			newValuePanel.Visible = false;
		} 
		private void irVlabel_Click(object sender, EventArgs e)
		{
			irLabel_Click(irLabel, e);
		}

	}

}
