/*
 * Event handlers for the processor diagram. Double clicks on wires, arrows and field pictures
 * either set a fixed control field of the current instruction or open an editor for that field.
 * The fixed-field handlers write the chosen index into the binary word b_instruction through
 * setField and copy it into i_instruction.fields[].fix_value and the first row of instrDataGrid.
 * They then hide the matching combo box and redraw with DisplayState, and most also call dispAll.
 * The trailing-operand editor keeps opUpDown and argUpDown summing to 16, using two guard flags so
 * their ValueChanged handlers do not feed back into each other. CVNZ flags are packed as C=8, V=4,
 * N=2, Z=1, and saveState writes RAM areas and registers to an XML file picked through
 * stateSaveButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace SimProc11
{
	public partial class proc : System.Windows.Forms.Form {

        //click: define CVNZ conditions before conditional jump instruction
        private void condAccButton_Click(object sender, System.EventArgs e)
        {
            // True means the panel is editing the condition that a conditional jump tests
            // (condCVNZ), and false means it is editing the new flags (newCVNZ).
            // condDataGrid_CellClick sets it to false before showing the panel.
            if ((bool)condPanel.Tag) //Tag: from which CVNZ field it came
			{
                // The mask is rebuilt from zero so that unchecked boxes clear their bits. For
                // example, with only C and Z checked the result is 0x8 | 0x1 = 9.
                globState.condCVNZ = 0;
                if (c_checkBox.Checked) globState.condCVNZ |= 0x8;
                if (v_checkBox.Checked) globState.condCVNZ |= 0x4;
                if (n_checkBox.Checked) globState.condCVNZ |= 0x2;
                if (z_checkBox.Checked) globState.condCVNZ |= 0x1;
            }
            else
            {
                // Same packing as above, but the result goes into the flags that
                // condDataGrid_CellClick loaded into the checkboxes.
                globState.newCVNZ = 0;
                if (c_checkBox.Checked) globState.newCVNZ |= 0x8;
                if (v_checkBox.Checked) globState.newCVNZ |= 0x4;
                if (n_checkBox.Checked) globState.newCVNZ |= 0x2;
                if (z_checkBox.Checked) globState.newCVNZ |= 0x1;
            }

            // The panel is hidden before redrawing, so DisplayState shows the updated flags with
            // the editor closed.
            condPanel.Visible = false;
            DisplayState();
		}

        private void arBufLinePicture_DoubleClick(object sender, System.EventArgs e)
		{
            // Fixes S5 to index 1, the source shown by this picture. The chained assignment puts
            // the same 1 into num, which is then packed into the instruction.
            int num = s5comboBox.SelectedIndex = 1;
            // setField returns the updated word, so the result must be stored back into
            // b_instruction. Otherwise the change is lost.
            b_instruction = setField(b_instruction, s5nr, s5s, num);
            // Keeps the structured instruction in step with the binary word, so both hold the same
            // S5 value.
            i_instruction.fields[s5nr].fix_value = s5comboBox.SelectedIndex;
            // Column 6 of the first grid row shows S5 as the item text chosen in the combo box.
            instrDataGrid.Rows[0].Cells[6].Value = s5comboBox.SelectedItem;
            s5comboBox.Visible = false;
            DisplayState();
            dispAll(b_instruction);
        }

        //click: forbidding of writing into AB register
        private void arBufArrPicture_DoubleClick(object sender, System.EventArgs e)
		{
			// Toggles between 0 and 1; any index other than 1, including -1 for no selection,
			// becomes 1.
			if( s7comboBox.SelectedIndex == 1 )
				s7comboBox.SelectedIndex = 0;
			else
				s7comboBox.SelectedIndex = 1;

			int num = s7comboBox.SelectedIndex;
			b_instruction = setField(b_instruction, s7nr, s7s, num);
			i_instruction.fields[s7nr].fix_value = s7comboBox.SelectedIndex;
			// Column 9 of the instruction grid holds S7.
			instrDataGrid.Rows[0].Cells[9].Value = s7comboBox.SelectedItem;
			s7comboBox.Visible = false;
            DisplayState();
            dispAll(b_instruction);
        }

        //click: allowing overwrite CVNZ conditions
        private void irLinePicture_DoubleClick(object sender, System.EventArgs e)
		{
			// Selects S5 source index 3, the fourth option of the same selector set by the other
			// line pictures.
			int num = s5comboBox.SelectedIndex = 3;
			b_instruction = setField(b_instruction, s5nr, s5s, num);
			i_instruction.fields[s5nr].fix_value = s5comboBox.SelectedIndex;
			instrDataGrid.Rows[0].Cells[6].Value = s5comboBox.SelectedItem;
			s5comboBox.Visible = false;
            DisplayState();
            dispAll(b_instruction);
        }

        //click: forbidding of writing CVNZ conditions
        private void s9latchCVNZpicture_DoubleClick(object sender, System.EventArgs e)
		{
			// Toggles S9 between 0 and 1 with the same rule as the other two-state fields.
			if( s9comboBox.SelectedIndex == 1 )
				s9comboBox.SelectedIndex = 0;
			else
				s9comboBox.SelectedIndex = 1;

			int num = s9comboBox.SelectedIndex;
			b_instruction = setField(b_instruction, s9nr, s9s, num);
			i_instruction.fields[s9nr].fix_value = s9comboBox.SelectedIndex;
			// Column 11 of the instruction grid holds S9.
			instrDataGrid.Rows[0].Cells[11].Value = s9comboBox.SelectedItem;
			s9comboBox.Visible = false;
            DisplayState();
            dispAll(b_instruction);
        }

        //click: change addresing to IR register
        private void irArrPicture_DoubleClick(object sender, System.EventArgs e)
		{
			// Toggles S8 between 0 and 1.
			if( s8comboBox.SelectedIndex == 1 )
				s8comboBox.SelectedIndex = 0;
			else
				s8comboBox.SelectedIndex = 1;

			int num = s8comboBox.SelectedIndex;
			b_instruction = setField(b_instruction, s8nr, s8s, num);
			i_instruction.fields[s8nr].fix_value = s8comboBox.SelectedIndex;
			// Column 10 of the instruction grid holds S8.
			instrDataGrid.Rows[0].Cells[10].Value = s8comboBox.SelectedItem;
			s8comboBox.Visible = false;
            DisplayState();
            dispAll(b_instruction);
        }

        /// <summary>
        /// Empty handler; a double click on this picture changes nothing.
        /// </summary>
        private void pictureBox2_DoubleClick(object sender, System.EventArgs e)
		{
		}

		private void regLinePicture_Click(object sender, System.EventArgs e)
		{
            // Index 0 of S5, set by a single click rather than a double click.
            int num = s5comboBox.SelectedIndex = 0;
            b_instruction = setField(b_instruction, s5nr, s5s, num);
            i_instruction.fields[s5nr].fix_value = s5comboBox.SelectedIndex;
            instrDataGrid.Rows[0].Cells[6].Value = s5comboBox.SelectedItem;
            s5comboBox.Visible = false;
            DisplayState();
            dispAll(b_instruction);
        }

        //click: change parity of writing to register
        private void regArrPicture_Click(object sender, System.EventArgs e)
		{
			// Toggles the S1 write field between 0 and 1.
			if( s1wbcomboBox.SelectedIndex == 1 )
				s1wbcomboBox.SelectedIndex = 0;
			else
				s1wbcomboBox.SelectedIndex = 1;

			int num = s1wbcomboBox.SelectedIndex;
			b_instruction = setField(b_instruction, s1wbnr, s1wbs, num);
			i_instruction.fields[s1wbnr].fix_value = s1wbcomboBox.SelectedIndex;
			// Column 2 of the instruction grid holds this write field.
			instrDataGrid.Rows[0].Cells[2].Value = s1wbcomboBox.SelectedItem;
			s1wbcomboBox.Visible = false;
            DisplayState();
            dispAll(b_instruction);
        }

        //click: allow overwriting of DR
        private void drLinePicture_DoubleClick(object sender, System.EventArgs e)
		{
            // Index 2 of S5.
            int num = s5comboBox.SelectedIndex = 2;
            b_instruction = setField(b_instruction, s5nr, s5s, num);
            i_instruction.fields[s5nr].fix_value = s5comboBox.SelectedIndex;
            instrDataGrid.Rows[0].Cells[6].Value = s5comboBox.SelectedItem;
            s5comboBox.Visible = false;
            DisplayState();
            dispAll(b_instruction);
        }

        private void drArrPicture_DoubleClick(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The three S4 line pictures pick indexes 0, 1 and 2 of S4. This one picks 2.
		/// </summary>
		private void argLlinePicture_DoubleClick(object sender, System.EventArgs e)
		{
			int num = s4comboBox.SelectedIndex = 2;
			b_instruction = setField(b_instruction, s4nr, s4s, num);
			i_instruction.fields[s4nr].fix_value = s4comboBox.SelectedIndex;
			instrDataGrid.Rows[0].Cells[5].Value = s4comboBox.SelectedItem;
			s4comboBox.Visible=false;
			// Unlike the S5 handlers, the S4 and S3 line handlers redraw only with DisplayState
			// here and do not call dispAll.
			DisplayState();
            dispAll(b_instruction);
        }

        private void regLlinePicture_DoubleClick(object sender, System.EventArgs e)
		{
			// Index 0 of S4, shown in grid column 5.
			int num = s4comboBox.SelectedIndex=0;
			b_instruction = setField(b_instruction, s4nr, s4s, num);
			i_instruction.fields[s4nr].fix_value = s4comboBox.SelectedIndex;
			instrDataGrid.Rows[0].Cells[5].Value = s4comboBox.SelectedItem;
			s4comboBox.Visible=false;
			DisplayState();
		}

		private void drLlinePicture_DoubleClick(object sender, System.EventArgs e)
		{
			// Index 1 of S4.
			int num = s4comboBox.SelectedIndex=1;
			b_instruction = setField(b_instruction, s4nr, s4s, num);
			i_instruction.fields[s4nr].fix_value = s4comboBox.SelectedIndex;
			instrDataGrid.Rows[0].Cells[5].Value = s4comboBox.SelectedItem;
			s4comboBox.Visible=false;
			DisplayState();
		}

		private void argRlinePicture_DoubleClick(object sender, System.EventArgs e)
		{
			// The three S3 line pictures pick indexes 0, 1 and 2 of S3, shown in grid column 4.
			// This one picks 2.
			int num = s3comboBox.SelectedIndex = 2;
			b_instruction = setField(b_instruction, s3nr, s3s, num);
			i_instruction.fields[s3nr].fix_value = s3comboBox.SelectedIndex;
			instrDataGrid.Rows[0].Cells[4].Value = s3comboBox.SelectedItem;
			s3comboBox.Visible=false;
			DisplayState();
        }

        private void regRlinePicture_Click(object sender, System.EventArgs e)
		{
			// Index 0 of S3, set by a single click.
			int num = s3comboBox.SelectedIndex=0;
			b_instruction = setField(b_instruction, s3nr, s3s, num);
			i_instruction.fields[s3nr].fix_value = s3comboBox.SelectedIndex;
			instrDataGrid.Rows[0].Cells[4].Value = s3comboBox.SelectedItem;
			s3comboBox.Visible=false;
			DisplayState();
		}

		private void drRlinePicture_DoubleClick(object sender, System.EventArgs e)
		{
			// Index 1 of S3.
			int num = s3comboBox.SelectedIndex=1;
			b_instruction = setField(b_instruction, s3nr, s3s,num);
			i_instruction.fields[s3nr].fix_value = s3comboBox.SelectedIndex;
			instrDataGrid.Rows[0].Cells[4].Value = s3comboBox.SelectedItem;
			s3comboBox.Visible=false;
			DisplayState();
		}

		private void s6picture_DoubleClick(object sender, System.EventArgs e)
		{
			// Toggles S6 between 0 and 1, shown in grid column 7.
			if( s6comboBox.SelectedIndex==1 )
				s6comboBox.SelectedIndex=0;
			else
				s6comboBox.SelectedIndex=1;

			int num = s6comboBox.SelectedIndex;
			b_instruction = setField(b_instruction, s6nr, s6s, num);
			i_instruction.fields[s6nr].fix_value = s6comboBox.SelectedIndex;
			instrDataGrid.Rows[0].Cells[7].Value = s6comboBox.SelectedItem;
			s6comboBox.Visible=false;
			DisplayState();
            dispAll(b_instruction);
        }

		private void s6wbpicture_DoubleClick(object sender, System.EventArgs e)
		{
			// Toggles the S6 write field between 0 and 1, shown in grid column 8.
			if( s6wbcomboBox.SelectedIndex==1 )
				s6wbcomboBox.SelectedIndex=0;
			else
				s6wbcomboBox.SelectedIndex=1;

			int num = s6wbcomboBox.SelectedIndex;
			b_instruction = setField(b_instruction, s6wbnr, s6wbs, num);
			i_instruction.fields[s6wbnr].fix_value = s6wbcomboBox.SelectedIndex;
			instrDataGrid.Rows[0].Cells[8].Value = s6wbcomboBox.SelectedItem;
			s6wbcomboBox.Visible = false;
			DisplayState();
            dispAll(b_instruction);
        }

        private void s7arbufVlabel_Click(object sender, System.EventArgs e)
		{
		}

		private void s1regLBpicture_DoubleClick(object sender, System.EventArgs e)
		{
		}

		//click: set S1 field
		private void s1regLBpicture_DoubleClick_1(object sender, System.EventArgs e)
		{
            // The editor position is the sum of the nested panel offsets, which maps the picture's
            // location into the form's coordinates. The extra 20 pixels move it below the label.
            Point tlc = new Point(procPanel.Left + regPanel.Left + s1regLBpicture.Left, procPanel.Top + regPanel.Top + s1regClabel.Top + 20);
            // The field panel is placed here even when the combo box branch is taken, so both
            // editors open at the same spot.
            instrFieldPanel.Location = tlc;
            
			// A fixed field is edited by choosing a value. A movable field is edited by choosing
			// its bit position in the instruction.
			if( i_instruction.fields[s1nr].fix )
			{
                s1comboBox.Location = tlc;
                // getField reads the current value out of b_instruction, so the drop-down opens on
                // the value the instruction already holds.
                s1comboBox.SelectedIndex = getField(b_instruction, s1nr);
				s1comboBox.SelectedItem = s1comboBox.Items[s1comboBox.SelectedIndex];
				s1comboBox.Visible = true;
                // Opening the list right away saves the user a second click. Choosing an item is
                // handled elsewhere.
                s1comboBox.DroppedDown = true;
            }
            else
			{
				// The field must fit inside the 16-bit instruction, so its start position can be
				// at most 16 minus its length. For example, a 3-bit field can start at position 0
				// through 13.
				fieldUpDown.Maximum = 16 - sXlen[s1nr];
				fieldUpDown.Value = i_instruction.fields[s1nr].instr_pos;
				fieldLenLabel.Text = i_instruction.fields[s1nr].field_len.ToString();

                // The Tag records which field index the shared field panel is editing, because the
                // same panel serves S0 through S5.
                instrFieldPanel.Tag = s1nr; //S1 field
                instrFieldPanel.Visible = true;
			}
		}

		/// <summary>
		/// Empty handler; the S0 picture's real handler is s0regLBpicture_DoubleClick.
		/// </summary>
		private void s0regLBpicture_DoubleClick_1(object sender, System.EventArgs e)
		{
		}

		//click: set S0 field
		private void s0regLBpicture_DoubleClick(object sender, System.EventArgs e)
		{
            // Same placement and branching as the S1 editor, aligned to the S0 label without an
            // extra offset.
            Point tlc = new Point(procPanel.Left + regPanel.Left + s0regLBpicture.Left, procPanel.Top + regPanel.Top + s0regClabel.Top);
            instrFieldPanel.Location = tlc;

			if( i_instruction.fields[s0nr].fix )
			{
                s0comboBox.Location = tlc;
                s0comboBox.SelectedIndex = getField(b_instruction, s0nr);
				s0comboBox.SelectedItem = s0comboBox.Items[s0comboBox.SelectedIndex];
				s0comboBox.Visible = true;
                s0comboBox.DroppedDown = true;
            }
            else
			{
				fieldUpDown.Maximum = 16 - sXlen[s0nr];
				fieldUpDown.Value = i_instruction.fields[s0nr].instr_pos;
				fieldLenLabel.Text = i_instruction.fields[s0nr].field_len.ToString();

                instrFieldPanel.Tag = s0nr; //S0 field
                instrFieldPanel.Visible = true;
			}
		}

		//click: set S3 field
		private void s3rbPicture_DoubleClick(object sender, System.EventArgs e)
		{
            // Opens just below the S3 picture: the picture's top plus its height.
            Point tlc = new Point(procPanel.Left + s3rbPicture.Left, procPanel.Top + s3rbPicture.Top + s3rbPicture.Height);
            instrFieldPanel.Location = tlc;

			if( i_instruction.fields[s3nr].fix )
			{
                s3comboBox.Location = tlc;
				s3comboBox.SelectedIndex = getField(b_instruction, s3nr);
				s3comboBox.SelectedItem = s3comboBox.Items[s3comboBox.SelectedIndex];
				s3comboBox.Visible = true;
                s3comboBox.DroppedDown = true;
            }
            else
			{
				fieldUpDown.Maximum = 16 - sXlen[s3nr];
				fieldUpDown.Value = i_instruction.fields[s3nr].instr_pos;
				fieldLenLabel.Text = i_instruction.fields[s3nr].field_len.ToString();

                instrFieldPanel.Tag = s3nr; //S3 field
                instrFieldPanel.Visible = true;
			}
		}

		//click: set S4 field
		private void s4lbPicture_DoubleClick(object sender, System.EventArgs e)
		{
            // Opens just below the S4 picture, with the same fixed-or-position choice as the other
            // field editors.
            Point tlc = new Point(procPanel.Left + s4lbPicture.Left, procPanel.Top + s4lbPicture.Top + s4lbPicture.Height);
            instrFieldPanel.Location = tlc;

			if ( i_instruction.fields[s4nr].fix )
			{
                s4comboBox.Location = tlc;
				s4comboBox.SelectedIndex = getField(b_instruction, s4nr);
				s4comboBox.SelectedItem = s4comboBox.Items[s4comboBox.SelectedIndex];
				s4comboBox.Visible = true;
                s4comboBox.DroppedDown = true;
            }
            else
			{
				fieldUpDown.Maximum = 16 - sXlen[s4nr];
				fieldUpDown.Value = i_instruction.fields[s4nr].instr_pos;
				fieldLenLabel.Text = i_instruction.fields[s4nr].field_len.ToString();

                instrFieldPanel.Tag = s4nr; //S4 field
                instrFieldPanel.Visible = true;
            }

        }

        //click: parametrize trailing field
        private void argSepPicture_DoubleClick(object sender, System.EventArgs e)
		{
            // Opening is refused while the trailing-field panel or the new-value panel is already
            // showing, so the state being edited is not reset underneath the user.
            if (argPosPanel.Visible == true) return;
            if (newValuePanel.Visible == true) return;

            // Both guard flags are cleared so that setting the two spinners below does not make
            // their ValueChanged handlers rewrite each other.
            leftUpDownMod = rightUpDownMod = false;
            argUpDown.Value = i_instruction.fields[arg_nr].instr_pos;
            // The opcode takes the bits above the trailing field. For example, a trailing field at
            // position 6 leaves 16 - 6 = 10 opcode bits.
            opUpDown.Value = 16 - i_instruction.fields[arg_nr].instr_pos;

            // The opcode range runs from bit 15 down to the trailing field's width. With instr_pos
            // 6 the label reads "15-6", and with no opcode bits it shows "-".
            if (opUpDown.Value == 0)
                opFromToLabel.Text = "-";
            else
                opFromToLabel.Text = "15-" + i_instruction.fields[arg_nr].instr_pos;
			opFromToLabel.Left = opArgLbutton.Left;

			// The trailing field covers bits instr_pos-1 down to 0. With 6 bits it reads "5-0",
			// and with width 0 it shows "-".
			if (argUpDown.Value == 0)
				argFromToLabel.Text = "-";
			else
				argFromToLabel.Text = (i_instruction.fields[arg_nr].instr_pos-1)+ "-0";
            // The argument label is right-aligned to the right button's edge, so its changing
            // width does not shift it off the button.
            argFromToLabel.Left = opArgRbutton.Left + opArgRbutton.Width - argFromToLabel.Width;

            argPosPanel.Visible = true;
            // The guards are turned back on only after both values are set, so later user edits in
            // either spinner keep the pair in step.
            leftUpDownMod = rightUpDownMod = true;

        }

        //click: insert one more bit for trailing field address and remove from opcode
        private void opArgRbutton_Click(object sender, System.EventArgs e)
        {
            // The guards are cleared so the explicit ++ and -- below move one bit without the
            // ValueChanged handlers also applying 16 minus the value.
            leftUpDownMod = rightUpDownMod = false;

            // A bit can only move to the trailing field while the opcode still has one. At zero
            // opcode bits the click does nothing.
            if (opUpDown.Value > 0)
            {
                argUpDown.Value++;
                opUpDown.Value--;

                if (opUpDown.Value == 0)
                    opFromToLabel.Text = "-";
                else
                    opFromToLabel.Text = "15-" + argUpDown.Value;
                opFromToLabel.Left = opArgLbutton.Left;

                if (argUpDown.Value == 0)
                    argFromToLabel.Text = "-";
                else
                    argFromToLabel.Text = (argUpDown.Value-1) + "-0";
                argFromToLabel.Left = opArgRbutton.Left + opArgRbutton.Width - argFromToLabel.Width;

            }

            leftUpDownMod = rightUpDownMod = true;
        }

        /// <summary>
        /// Empty handler.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {}

        //click: cancels action, closes panel
        private void argPosEscButton_Click(object sender, System.EventArgs e)
        {
            // Only hides the panel. The spinner values are dropped, and the instruction keeps its
            // previous trailing-field position.
            argPosPanel.Visible = false;
        }

        //click: stores trailing operand address into opcode and hides panel
        private void argPosAccButton_Click(object sender, System.EventArgs e)
        {
            // Position and fixed value both take the trailing field's width in bits. The opcode
            // width is not stored and stays 16 minus this value.
            i_instruction.fields[arg_nr].instr_pos = (int)argUpDown.Value;
            i_instruction.fields[arg_nr].fix_value = (int)argUpDown.Value;

            argPosPanel.Visible = false;
            DisplayState();
            // b_instruction itself is not rewritten here; the redraw shows the new split between
            // opcode and trailing field.
            dispAll(b_instruction);
        }

        //click: unnecessary event
        private void label40_Click(object sender, System.EventArgs e)
        {}

        //event: synchronization with right numericUpDown
        private void argUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            // Clearing this flag tells opUpDown_ValueChanged, which fires when opUpDown is set
            // below, not to write back into argUpDown.
            rightUpDownMod = false;

            // When the left guard is off, the change came from code that updates both spinners
            // itself, so nothing more is done.
            if (leftUpDownMod)
            {
                // Keeps the two widths summing to 16. For example, an argument width of 4 sets the
                // opcode to 12, labelled "15-4", with the argument labelled "3-0".
                opUpDown.Value = 16 - argUpDown.Value;

                if (opUpDown.Value == 0)
                    opFromToLabel.Text = "-";
                else
                    opFromToLabel.Text = "15-" + argUpDown.Value;
                opFromToLabel.Left = opArgLbutton.Left;

                if (argUpDown.Value == 0)
                    argFromToLabel.Text = "-";
                else
                    argFromToLabel.Text = (argUpDown.Value - 1) + "-0";
                argFromToLabel.Left = opArgRbutton.Left + opArgRbutton.Width - argFromToLabel.Width;
            }

            // Restoring the flag lets the next user edit of opUpDown sync back again.
            rightUpDownMod = true;
        }

        //click: set S5 field
        private void s5obPicture_DoubleClick(object sender, System.EventArgs e)
		{
            // Opens below the S5 picture; S5 is the selector the wire pictures above set directly.
            Point tlc = new Point(procPanel.Left + s5obPicture.Left, procPanel.Top + s5obPicture.Top + s5obPicture.Height);
            instrFieldPanel.Location = tlc;

			if ( i_instruction.fields[s5nr].fix )
			{
                s5comboBox.Location = tlc;
				s5comboBox.SelectedIndex = getField(b_instruction, s5nr);
				s5comboBox.SelectedItem = s5comboBox.Items[s5comboBox.SelectedIndex];
				s5comboBox.Visible = true;
                s5comboBox.DroppedDown = true;
            }
            else
			{
				fieldUpDown.Maximum = 16 - sXlen[s5nr];
				fieldUpDown.Value = i_instruction.fields[s5nr].instr_pos;
				fieldLenLabel.Text = i_instruction.fields[s5nr].field_len.ToString();

                instrFieldPanel.Tag = s5nr; //S5 field
                instrFieldPanel.Visible = true;
            }
        }

        //click: opens panel for editing the new CVNZ conditions
        private void condDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignored while the condition panel is already open, so the checkboxes are not
            // reloaded halfway through an edit.
            if (condPanel.Visible == true) return;
            // Clicks in the first grid row do not open the editor.
            if (e.RowIndex == 0) return;
                // Each checkbox takes one bit of newCVNZ. For example, newCVNZ = 6 (binary 0110)
                // checks V and N and leaves C and Z clear.
                c_checkBox.Checked = (globState.newCVNZ >> 3) == 1;
                v_checkBox.Checked = ((globState.newCVNZ >> 2) & 1) == 1;
                n_checkBox.Checked = ((globState.newCVNZ >> 1) & 1) == 1;
                z_checkBox.Checked = ((globState.newCVNZ >> 0) & 1) == 1;
                // False sends condAccButton_Click's result to newCVNZ rather than condCVNZ.
                condPanel.Tag = false;
                // The panel is lined up horizontally with the grid inside the ALU panel; only its
                // left edge is moved.
                condPanel.Left = aluPanel.Left + condDataGrid.Left;
                condPanel.Visible = true;
        }

        //click: switch bit in CVNZ
        private void condDataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Toggling is blocked while the checkbox panel is open, so the two editors do not
            // change newCVNZ at the same time.
            if (condPanel.Visible == true) return;
            // A negative row index means the header row was double clicked, so it is ignored.
            if (e.RowIndex < 0) return;
            
            // The packed flags are split into separate values so the clicked column can flip just
            // one of them.
            int newC = globState.newCVNZ >> 3;
            int newV = (globState.newCVNZ >> 2) & 1;
            int newN = (globState.newCVNZ >> 1) & 1;
            int newZ = (globState.newCVNZ >> 0) & 1;

            // Columns 0 to 3 map to C, V, N and Z. Any other column leaves every flag as it was.
            switch (e.ColumnIndex)
            {
                case 0:
                    // The bitwise ~ flips all bits, and the mask of 1 below keeps only the lowest.
                    // For example, 1 becomes -2 and then 0, while 0 becomes -1 and then 1.
                    newC = ~newC;
                    break;
                case 1:
                    newV = ~newV;
                    break;
                case 2:
                    newN = ~newN;
                    break;
                case 3:
                    newZ = ~newZ;
                    break;
            }

            // Each flag is masked to one bit and shifted back into place. For example, C=1, V=0,
            // N=0, Z=1 packs to 9.
            globState.newCVNZ = (((newC & 1) << 3) | ((newV & 1) << 2) | ((newN & 1) << 1) | (newZ & 1));
            DisplayState();
        }

        //event: syncrhonize upDown controls
        private void opUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            // Clearing this flag stops argUpDown_ValueChanged, which fires when argUpDown is set
            // below, from rewriting opUpDown.
            leftUpDownMod = false;

            if (rightUpDownMod)
            {
                // The mirror image of argUpDown_ValueChanged: an opcode width of 10 sets the
                // argument to 6, with labels "15-6" and "5-0".
                argUpDown.Value = 16 - opUpDown.Value;

                if (opUpDown.Value == 0)
                    opFromToLabel.Text = "-";
                else
                    opFromToLabel.Text = "15-" + argUpDown.Value;
                opFromToLabel.Left = opArgLbutton.Left;

                if (argUpDown.Value == 0)
                    argFromToLabel.Text = "-";
                else
                    argFromToLabel.Text = (argUpDown.Value - 1) + "-0";
                argFromToLabel.Left = opArgRbutton.Left + opArgRbutton.Width - argFromToLabel.Width;

            }

            // Re-arming the left guard lets later user edits of argUpDown sync the opcode again.
            leftUpDownMod = true;
        }

        /// <summary>
        /// Empty paint handler.
        /// </summary>
        private void seqPanel_Paint(object sender, PaintEventArgs e)
        {}

        //store current state to file stated by path
        void saveState(string path)
        {
            // The document is built in memory as state, then ram_area_list, reg_list and various
            // sections, and is written to disk only at the end.
            XmlDocument state = new XmlDocument();
            XmlNode stateRoot = state.CreateElement("state");
            state.AppendChild(stateRoot);

            XmlNode stateAreaList = state.CreateElement("ram_area_list");
            stateRoot.AppendChild(stateAreaList);
            
            // Each RAM area is written with its start address, its length and one data_cell per
            // word, so an area can be rebuilt from its start and the listed values.
            for (int q = 0; q < globState.areaList.Count; q++) //iterate through all areas
            {
                XmlNode stateArea = state.CreateElement("area");
                stateAreaList.AppendChild(stateArea);

                XmlNode stateAreaAddr = state.CreateElement("addr");
                stateAreaAddr.InnerText = globState.areaList[q].address.ToString();
                stateArea.AppendChild(stateAreaAddr);

                XmlNode stateAreaLength = state.CreateElement("length");
                stateAreaLength.InnerText = globState.areaList[q].length.ToString();
                stateArea.AppendChild(stateAreaLength);

                XmlNode stateAreaDataList = state.CreateElement("data_list");
                stateArea.AppendChild(stateAreaDataList);

                // The loop runs to the area's stored length field, which must not exceed the size
                // of its area array or indexing fails.
                for (int j = 0; j < globState.areaList[q].length; j++) //iterate through cells in area
                {
                    XmlNode stateAreaCellData = state.CreateElement("data_cell");
                    stateAreaDataList.AppendChild(stateAreaCellData);

                    XmlNode stateAreaCellDataAddr = state.CreateElement("ram_addr");
                    // The absolute address is the area start plus the offset. For example, a start
                    // of 100 gives 102 for the third cell.
                    stateAreaCellDataAddr.InnerText = (globState.areaList[q].address + j).ToString();
                    stateAreaCellData.AppendChild(stateAreaCellDataAddr);

                    XmlNode stateAreaCellDataValue = state.CreateElement("ram_value");
                    stateAreaCellDataValue.InnerText = globState.areaList[q].area[j].ToString();
                    stateAreaCellData.AppendChild(stateAreaCellDataValue);
                }
            }

            XmlNode stateRegList = state.CreateElement("reg_list");
            stateRoot.AppendChild(stateRegList);

            // Exactly eight general registers are written, numbered 0 to 7, so globState.reg must
            // hold at least eight entries.
            for (int i = 0; i < 8; i++) //iterate through registers
            {
                XmlNode stateRegListReg = state.CreateElement("reg");
                stateRegList.AppendChild(stateRegListReg);

                XmlNode stateRegListRegNr = state.CreateElement("nr");
                stateRegListRegNr.InnerText = i.ToString();
                stateRegListReg.AppendChild(stateRegListRegNr);

                XmlNode stateRegListRegValue = state.CreateElement("value");
                stateRegListRegValue.InnerText = globState.reg[i].ToString();
                stateRegListReg.AppendChild(stateRegListRegValue);
            }

            XmlNode stateVarious = state.CreateElement("various");
            stateRoot.AppendChild(stateVarious);

            //store registers in section IR, AR, AB, DR, COND and NEW_COND
            XmlNode stateVariousReg = state.CreateElement("reg");
            stateVarious.AppendChild(stateVariousReg);

            XmlNode stateVariousRegName = state.CreateElement("name");
            stateVariousRegName.InnerText = "ir";
            stateVariousReg.AppendChild(stateVariousRegName);

            XmlNode stateVariousRegValue = state.CreateElement("value");
            stateVariousRegValue.InnerText = globState.ir.ToString();
            stateVariousReg.AppendChild(stateVariousRegValue);

            XmlNode stateVariousReg2 = state.CreateElement("reg");
            stateVarious.AppendChild(stateVariousReg2);

            XmlNode stateVariousRegName2 = state.CreateElement("name");
            // The address buffer is saved as globState.arbuf under the name "addrBuf".
            stateVariousRegName2.InnerText = "addrBuf";
            stateVariousReg2.AppendChild(stateVariousRegName2);

            XmlNode stateVariousRegValue2 = state.CreateElement("value");
            stateVariousRegValue2.InnerText = globState.arbuf.ToString();
            stateVariousReg2.AppendChild(stateVariousRegValue2);

            XmlNode stateVariousReg3 = state.CreateElement("reg");
            stateVarious.AppendChild(stateVariousReg3);

            XmlNode stateVariousRegName3 = state.CreateElement("name");
            stateVariousRegName3.InnerText = "dr";
            stateVariousReg3.AppendChild(stateVariousRegName3);

            XmlNode stateVariousRegValue3 = state.CreateElement("value");
            stateVariousRegValue3.InnerText = globState.dr.ToString();
            stateVariousReg3.AppendChild(stateVariousRegValue3);

            XmlNode stateVariousReg4 = state.CreateElement("reg");
            stateVarious.AppendChild(stateVariousReg4);

            XmlNode stateVariousRegName4 = state.CreateElement("name");
            // "cond" holds condCVNZ, the flags a conditional jump tests, and "new_cond" holds
            // newCVNZ. Both are packed integers with C=8, V=4, N=2, Z=1.
            stateVariousRegName4.InnerText = "cond";
            stateVariousReg4.AppendChild(stateVariousRegName4);

            XmlNode stateVariousRegValue4 = state.CreateElement("value");
            stateVariousRegValue4.InnerText = globState.condCVNZ.ToString();
            stateVariousReg4.AppendChild(stateVariousRegValue4);

            XmlNode stateVariousReg5 = state.CreateElement("reg");
            stateVarious.AppendChild(stateVariousReg5);

            XmlNode stateVariousRegName5 = state.CreateElement("name");
            stateVariousRegName5.InnerText = "new_cond";
            stateVariousReg5.AppendChild(stateVariousRegName5);

            XmlNode stateVariousRegValue5 = state.CreateElement("value");
            stateVariousRegValue5.InnerText = globState.newCVNZ.ToString();
            stateVariousReg5.AppendChild(stateVariousRegValue5);

            // Save replaces any existing file at path. I/O errors are not caught here and reach
            // the caller.
            state.Save(path);
        }

        //click: remove one bit from trailing field address and add it to opcode
        private void opArgLbutton_Click(object sender, System.EventArgs e)
        {
            // The guards are cleared so the paired ++ and -- below do not also fire the 16-minus
            // sync in the ValueChanged handlers.
            leftUpDownMod = rightUpDownMod = false;

            // A bit can be given back to the opcode only while the trailing field still has one.
            // At width zero the click does nothing.
            if (argUpDown.Value > 0)
            {
                argUpDown.Value--;
                opUpDown.Value++;

                if (opUpDown.Value == 0)
                    opFromToLabel.Text = "-";
                else
                    opFromToLabel.Text = "15-" + argUpDown.Value;
                opFromToLabel.Left = opArgLbutton.Left;

                if (argUpDown.Value == 0)
                    argFromToLabel.Text = "-";
                else
                    argFromToLabel.Text = (argUpDown.Value - 1) + "-0";
                argFromToLabel.Left = opArgRbutton.Left + opArgRbutton.Width - argFromToLabel.Width;

            }

            leftUpDownMod = rightUpDownMod = true;
        }

        //click: set S2 field
        private void s2aluPicture_DoubleClick(object sender, System.EventArgs e)
        {
            // The ALU panel's offset is added as well, because the S2 picture sits inside aluPanel
            // within procPanel. The editor opens just below the picture.
            Point tlc = new Point(procPanel.Left + aluPanel.Left + s2aluPicture.Left, procPanel.Top + aluPanel.Top
                                  + s2aluPicture.Top + s2aluPicture.Height);
            instrFieldPanel.Location = tlc;

            // Like the other field editors: a fixed S2 gets a value list, and a movable one gets a
            // position spinner capped so it fits within 16 bits.
            if (i_instruction.fields[s2nr].fix)
            {
                s2comboBox.Location = tlc;
                s2comboBox.SelectedIndex = getField(b_instruction, s2nr);
                s2comboBox.SelectedItem = s2comboBox.Items[s2comboBox.SelectedIndex];
                s2comboBox.Visible = true;
                s2comboBox.DroppedDown = true;
            }
            else
            {
                fieldUpDown.Maximum = 16 - sXlen[s2nr];
                fieldUpDown.Value = i_instruction.fields[s2nr].instr_pos;
                fieldLenLabel.Text = i_instruction.fields[s2nr].field_len.ToString();

                instrFieldPanel.Tag = s2nr; //S2 field
                instrFieldPanel.Visible = true;
            }
        }

        private void stateSaveButton_Click(object sender, System.EventArgs e)
        {
            // The dialog suggests the .xml extension and filter, requires an existing folder, and
            // restores the working directory when it closes.
            SaveFileDialog dlg = new SaveFileDialog();

            dlg.AutoUpgradeEnabled = true;
            dlg.AddExtension = true;
            dlg.CheckPathExists = true;
            dlg.DefaultExt = ".xml";
            dlg.FileName = ""; //default empty
            dlg.Filter = "XML files (*.xml)|*.xml|All (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.Title = "State file";
            dlg.RestoreDirectory = true;

            DialogResult result = dlg.ShowDialog();

            // Cancelling or closing the dialog leaves the state unsaved and last_state_load
            // unchanged.
            if (result != DialogResult.OK) return;

            string path = dlg.FileName;

            saveState(path);
            // The path is recorded only after saveState returns, so an exception during saving
            // leaves the previous path in place.
            last_state_load = path;
        }
    }
}
