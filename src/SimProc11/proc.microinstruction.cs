/*
 * Lets the user edit one microinstruction through a grid of pop-up editors and then run it one
 * step at a time against a simulated machine state. Clicking a grid cell places and opens a pop-up
 * editor for that field. Each editor's handler writes its choice into both the packed word
 * `b_instruction` and the field record in `i_instruction`, then redraws through `DisplayState` and
 * `dispAll`. `step_Click` applies the current signal values to `globState` and picks the next
 * microinstruction. The bit helpers place fields by the shared `sXpos`/`sXlen` tables and the
 * `ones` mask table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SimProc11
{
    public partial class proc : Form
    {
        /// <summary>
        /// Writes the spinner value into both `fix_value` and `instr_pos` of the field whose number
        /// was stored in the panel's `Tag` by the cell-click handler (the argument field). It then
        /// hides the panel and redraws.
        /// </summary>
        private void argAccButton_Click(object sender, EventArgs e)
        {
            i_instruction.fields[(int)argIRpanel.Tag].fix_value = (int)argLenUpDown.Value;
            i_instruction.fields[(int)argIRpanel.Tag].instr_pos = (int)argLenUpDown.Value;
            argIRpanel.Visible = false;
            dispAll(b_instruction);
            DisplayState();
        }

        /// <summary>
        /// Hides the panel without writing anything, so the field keeps its previous values.
        /// </summary>
        private void argEscButton_Click(object sender, EventArgs e)
        {
            argIRpanel.Visible = false;
        }

        /// <summary>
        /// Shifts the word right by the field's position and masks it with `ones[sXlen[nr]]`. For
        /// example, with `sXpos[nr]` = 4 and a mask of 7, the word 0xB5 gives (0xB5 &gt;&gt; 4)
        /// &amp; 7 = 0xB &amp; 7 = 3.
        /// </summary>
        private int getField(long instr, int nr)
        {
            return (int)((instr >> sXpos[nr]) & ones[sXlen[nr]]);
        }

        /// <summary>
        /// Replaces the bits of field `nr` in a copy of `instr` and returns it; the caller must
        /// store the result. `val` is not masked, so it has to fit in `len` bits or it will reach
        /// the bits above the field.
        /// </summary>
        private long setField(long instr, int nr, int len, int val)
        {
            // Clears the field's bits first so the OR below cannot mix old and new bits. For
            // example, 0xFF at position 4 with mask 7 becomes 0xFF & ~0x70 = 0x8F, and ORing in 2
            // << 4 then gives 0xAF.
            instr &= ~(ones[len] << sXpos[nr]);
            instr = ((long)val << sXpos[nr]) | instr;
            return instr;
        }

        /// <summary>
        /// Unpacks `prog_instruction` from the low bit upward, one field after another, shifting
        /// `temp` right by each field's width. The shift order and widths must therefore match the
        /// layout of the packed word. For a field marked `fix`, the stored `fix_value` is used
        /// instead of the bits, but the bits are still shifted past so later fields stay aligned.
        /// </summary>
        private void StoreSignalsFromInstr()
        {
            // Works on a copy so that `prog_instruction` itself is not consumed by the shifts.
            long temp = prog_instruction;

            // If `s0s` is 2, then `s0` comes from bits 0-1, and after the shift below `s1` starts
            // at bit 2.
            if (i_instruction.fields[s0nr].fix) s0 = i_instruction.fields[s0nr].fix_value;
            else s0 = (int)(temp & ones[s0s]);
            temp >>= s0s;
            if (i_instruction.fields[s1nr].fix) s1 = i_instruction.fields[s1nr].fix_value;
            else s1 = (int)(temp & ones[s1s]);
            temp >>= s1s;
            // This signal, and `s6wb`, `s7`, `s8`, `sJmp`, `sArg` and `sAddr` below, are always
            // taken from `fix_value` and never from the word. Their widths are still skipped.
            s1wb = i_instruction.fields[s1wbnr].fix_value;
            temp >>= s1wbs;
            if (i_instruction.fields[s2nr].fix) s2 = i_instruction.fields[s2nr].fix_value;
            else s2 = (int)(temp & ones[s2s]);
            temp >>= s2s;
            if (i_instruction.fields[s3nr].fix) s3 = i_instruction.fields[s3nr].fix_value;
            else s3 = (int)(temp & ones[s3s]);
            temp >>= s3s;
            if (i_instruction.fields[s4nr].fix) s4 = i_instruction.fields[s4nr].fix_value;
            else s4 = (int)(temp & ones[s4s]);
            temp >>= s4s;
            if (i_instruction.fields[s6nr].fix) s6 = i_instruction.fields[s6nr].fix_value;
            else s6 = (int)(temp & ones[s6s]);
            temp >>= s6s;
            s6wb = i_instruction.fields[s6wbnr].fix_value;
            temp >>= s6wbs;
            s7 = i_instruction.fields[s7nr].fix_value;
            temp >>= s7s;
            s8 = i_instruction.fields[s8nr].fix_value;
            temp >>= s8s;

            sJmp = i_instruction.fields[jmp_nr].fix_value;
            temp >>= jmp_s;
            sArg = i_instruction.fields[arg_nr].fix_value;
            temp >>= arg_s;
            // The condition selector can come from the word like the other switchable fields. The
            // address after it is again always the fixed value.
            if (i_instruction.fields[cond_nr].fix) sCond = i_instruction.fields[cond_nr].fix_value;
            else sCond = (int)(temp & ones[cond_s]);
            temp >>= cond_s;
            sAddr = i_instruction.fields[addr_nr].fix_value;
            temp >>= addr_s;
        }

        /// <summary>
        /// The `Visible` guard makes the handler ignore the programmatic `SelectedIndex` set by the
        /// cell-click handler, which happens while the box is still hidden. Only a choice made on
        /// the opened box is written back.
        /// </summary>
        private void s1comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s1comboBox.Visible == true)
            {
                int no = s1comboBox.SelectedIndex;
                // The selected index is the field value, so the list order of the box's items
                // defines the encoding.
                b_instruction = setField(b_instruction, s1nr, s1s, no);
                i_instruction.fields[s1nr].fix_value = s1comboBox.SelectedIndex;
                // This handler, like those for `s0` and `s2`-`s5`, writes to a fixed cell of row
                // 0. The `s1wb`, `s6`-`s9`, jump, condition and address handlers instead write to
                // the cell recorded at click time.
                instrDataGrid.Rows[0].Cells[1].Value = s1comboBox.SelectedItem;
                s1comboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        /// <summary>
        /// Same pattern as the other boxes, but the cell is addressed through
        /// `rowSelection`/`colSelection`, which were saved when the cell was clicked.
        /// </summary>
        private void s1wbcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s1wbcomboBox.Visible == true)
            {
                int no = s1wbcomboBox.SelectedIndex;
                b_instruction = setField(b_instruction, s1wbnr, s1wbs, no);
                i_instruction.fields[s1wbnr].fix_value = s1wbcomboBox.SelectedIndex;
                instrDataGrid.Rows[rowSelection].Cells[colSelection].Value = s1wbcomboBox.SelectedItem;
                s1wbcomboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        private void s2comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s2comboBox.Visible == true)
            {
                int no = s2comboBox.SelectedIndex;
                b_instruction = setField(b_instruction, s2nr, s2s, no);
                i_instruction.fields[s2nr].fix_value = s2comboBox.SelectedIndex;
                instrDataGrid.Rows[0].Cells[3].Value = s2comboBox.SelectedItem;
                s2comboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        private void s3comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s3comboBox.Visible == true)
            {
                int no = s3comboBox.SelectedIndex;
                b_instruction = setField(b_instruction, s3nr, s3s, no);
                i_instruction.fields[s3nr].fix_value = s3comboBox.SelectedIndex;
                instrDataGrid.Rows[0].Cells[4].Value = s3comboBox.SelectedItem;
                s3comboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        private void s4comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s4comboBox.Visible == true)
            {
                int no = s4comboBox.SelectedIndex;
                b_instruction = setField(b_instruction, s4nr, s4s, no);
                i_instruction.fields[s4nr].fix_value = s4comboBox.SelectedIndex;
                instrDataGrid.Rows[0].Cells[5].Value = s4comboBox.SelectedItem;
                s4comboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        /// <summary>
        /// This handler runs on `SelectionChangeCommitted`, which fires only on a user's choice,
        /// not on the programmatic preselection. The visibility guard is kept anyway.
        /// </summary>
        private void s5comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (s5comboBox.Visible == true)
            {
                int no = s5comboBox.SelectedIndex;
                b_instruction = setField(b_instruction, s5nr, s5s, no);
                i_instruction.fields[s5nr].fix_value = s5comboBox.SelectedIndex;
                instrDataGrid.Rows[0].Cells[6].Value = s5comboBox.SelectedItem;
                s5comboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        private void s6comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s6comboBox.Visible == true)
            {
                int no = s6comboBox.SelectedIndex;
                b_instruction = setField(b_instruction, s6nr, s6s, no);
                i_instruction.fields[s6nr].fix_value = s6comboBox.SelectedIndex;
                instrDataGrid.Rows[rowSelection].Cells[colSelection].Value = s6comboBox.SelectedItem;
                s6comboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        private void s6wbcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s6wbcomboBox.Visible == true)
            {
                int no = s6wbcomboBox.SelectedIndex;
                b_instruction = setField(b_instruction, s6wbnr, s6wbs, no);
                i_instruction.fields[s6wbnr].fix_value = s6wbcomboBox.SelectedIndex;
                instrDataGrid.Rows[rowSelection].Cells[colSelection].Value = s6wbcomboBox.SelectedItem;
                s6wbcomboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        private void s7comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s7comboBox.Visible == true)
            {
                int no = s7comboBox.SelectedIndex;
                b_instruction = setField(b_instruction, s7nr, s7s, no);
                i_instruction.fields[s7nr].fix_value = s7comboBox.SelectedIndex;
                instrDataGrid.Rows[rowSelection].Cells[colSelection].Value = s7comboBox.SelectedItem;
                s7comboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        private void s8comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s8comboBox.Visible == true)
            {
                int no = s8comboBox.SelectedIndex;
                b_instruction = setField(b_instruction, s8nr, s8s, no);
                i_instruction.fields[s8nr].fix_value = s8comboBox.SelectedIndex;
                instrDataGrid.Rows[rowSelection].Cells[colSelection].Value = s8comboBox.SelectedItem;
                s8comboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        private void s9comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s9comboBox.Visible == true)
            {
                int no = s9comboBox.SelectedIndex;
                b_instruction = setField(b_instruction, s9nr, s9s, no);
                i_instruction.fields[s9nr].fix_value = s9comboBox.SelectedIndex;
                instrDataGrid.Rows[rowSelection].Cells[colSelection].Value = s9comboBox.SelectedItem;
                s9comboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        /// <summary>
        /// Writes the jump-kind selector (0 to 3) that `step_Click` uses to decide between falling
        /// through and jumping.
        /// </summary>
        private void jmpComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (jmpComboBox.Visible == true)
            {
                int no = jmpComboBox.SelectedIndex;
                b_instruction = setField(b_instruction, jmp_nr, jmp_s, no);
                i_instruction.fields[jmp_nr].fix_value = jmpComboBox.SelectedIndex;
                instrDataGrid.Rows[rowSelection].Cells[colSelection].Value = jmpComboBox.SelectedItem;
                jmpComboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        /// <summary>
        /// Writes the condition selector, whose values 0 to 7 pick which flag bit `step_Click`
        /// tests.
        /// </summary>
        private void condComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (condComboBox.Visible == true)
            {
                int no = condComboBox.SelectedIndex;
                b_instruction = setField(b_instruction, cond_nr, cond_s, no);
                i_instruction.fields[cond_nr].fix_value = condComboBox.SelectedIndex;
                instrDataGrid.Rows[rowSelection].Cells[colSelection].Value = condComboBox.SelectedItem;
                condComboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        /// <summary>
        /// Writes the jump target. `step_Click` treats 15 as "end of microprogram" and any other
        /// value past the last entry as an error.
        /// </summary>
        private void addrComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (addrComboBox.Visible == true)
            {
                int no = addrComboBox.SelectedIndex;
                b_instruction = setField(b_instruction, addr_nr, addr_s, no);
                i_instruction.fields[addr_nr].fix_value = addrComboBox.SelectedIndex;
                instrDataGrid.Rows[rowSelection].Cells[colSelection].Value = addrComboBox.SelectedItem;
                addrComboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        /// <summary>
        /// Toggles whether the field stored in the panel's `Tag` uses a fixed value or is read from
        /// the instruction word. The guard ignores the change caused when the cell-click handler
        /// sets `Checked` before showing the panel.
        /// </summary>
        private void fixedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (fixedPanel.Visible == true)
            {
                i_instruction.fields[(int)fixedPanel.Tag].fix = fixedCheckBox.Checked;
                fixedPanel.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        /// <summary>
        /// Hides the panel without changing the field's `fix` flag.
        /// </summary>
        private void fixedEscButton_Click(object sender, EventArgs e)
        {
            fixedPanel.Visible = false;
        }

        private void fieldEscButton_Click(object sender, EventArgs e)
        {
            instrFieldPanel.Visible = false;
        }

        /// <summary>
        /// Stores the chosen bit position of a non-fixed field. The spinner's maximum was set at
        /// click time so the field fits within 16 bits.
        /// </summary>
        private void fieldAccButton_Click(object sender, EventArgs e)
        {
            i_instruction.fields[(int)instrFieldPanel.Tag].instr_pos = (int)fieldUpDown.Value;
            instrFieldPanel.Visible = false;
            DisplayState();
            dispAll(b_instruction);
        }

        /// <summary>
        /// Handler for the first signal field, written to cell 0 of row 0.
        /// </summary>
        private void s0comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s0comboBox.Visible == true)
            {
                int no = s0comboBox.SelectedIndex;
                b_instruction = setField(b_instruction, s0nr, s0s, no);
                i_instruction.fields[s0nr].fix_value = s0comboBox.SelectedIndex;
                instrDataGrid.Rows[0].Cells[0].Value = s0comboBox.SelectedItem;
                s0comboBox.Visible = false;
                DisplayState();
                dispAll(b_instruction);
            }
        }

        /// <summary>
        /// Hides every pop-up editor so at most one is open after a click. The cell-click handler
        /// relies on this to keep each box hidden while it preselects a value.
        /// </summary>
        private void NotVisible()
        {
            s0comboBox.Visible = false; s1comboBox.Visible = false; s1wbcomboBox.Visible = false;
            s2comboBox.Visible = false; s3comboBox.Visible = false; s4comboBox.Visible = false;
            s5comboBox.Visible = false; s6comboBox.Visible = false; s6wbcomboBox.Visible = false; s7comboBox.Visible = false;
            s8comboBox.Visible = false; s9comboBox.Visible = false; jmpComboBox.Visible = false; condComboBox.Visible = false;
            addrComboBox.Visible = false; argIRpanel.Visible = false; fixedPanel.Visible = false; instrFieldPanel.Visible = false;
        }

        /// <summary>
        /// Maps a clicked column to its editor. Most signals occupy a pair of columns: the first
        /// opens the fix checkbox panel, and the second opens either a value box (when the field is
        /// fixed) or a bit-position panel (when it is not). Some columns always open a value box.
        /// Column 0 opens nothing.
        /// </summary>
        private void instrDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Closes any previous editor before the early return, so a header click also dismisses
            // open pop-ups.
            NotVisible();
            // A negative index means a header cell was clicked.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            int col = instrDataGrid.Columns[e.ColumnIndex].Index;
            Point pop_up_field_point;
            pop_up_field_point = new Point();
            // The cell rectangle is relative to the grid, so the grid's offset is added to get
            // form coordinates for the pop-ups.
            Rectangle rec = instrDataGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            rec.X += instrDataGrid.Left;
            rec.Y += instrDataGrid.Top;
            pop_up_field_point.X = rec.X;
            pop_up_field_point.Y = rec.Y;

            // Saved for the handlers that write back to the clicked cell.
            rowSelection = e.RowIndex;
            colSelection = e.ColumnIndex;
            fixedPanel.Location = pop_up_field_point;
            // Each panel is moved left or up so it stays inside the client area, keeping a
            // 30-pixel margin at the bottom. Combo boxes are placed at the cell point without this
            // clamping.
            if (fixedPanel.Location.X + fixedPanel.Size.Width > ClientSize.Width)
                fixedPanel.Location = new Point(ClientSize.Width - fixedPanel.Size.Width, fixedPanel.Location.Y);
            if (fixedPanel.Location.Y + fixedPanel.Size.Height > ClientSize.Height - 30)
                fixedPanel.Location = new Point(fixedPanel.Location.X, ClientSize.Height - 30 - fixedPanel.Size.Height);
            instrFieldPanel.Location = pop_up_field_point;
            if (instrFieldPanel.Location.X + instrFieldPanel.Size.Width > ClientSize.Width)
                instrFieldPanel.Location = new Point(ClientSize.Width - instrFieldPanel.Size.Width, instrFieldPanel.Location.Y);
            if (instrFieldPanel.Location.Y + instrFieldPanel.Size.Height > ClientSize.Height - 30)
                instrFieldPanel.Location = new Point(instrFieldPanel.Location.X, ClientSize.Height - 30 - instrFieldPanel.Size.Height);
            argIRpanel.Location = pop_up_field_point;
            if (argIRpanel.Location.X + argIRpanel.Size.Width > ClientSize.Width)
                argIRpanel.Location = new Point(ClientSize.Width - argIRpanel.Size.Width, argIRpanel.Location.Y);
            if (argIRpanel.Location.Y + argIRpanel.Size.Height > ClientSize.Height - 30)
                argIRpanel.Location = new Point(argIRpanel.Location.X, ClientSize.Height - 30 - argIRpanel.Size.Height);

            switch (col)
            {
                case 0:
                    break;
                case 1:
                    fixedCheckBox.Checked = i_instruction.fields[s0nr].fix;
                    fixedPanel.Tag = s0nr;
                    fixedPanel.Visible = true;
                    break;
                case 2:
                    if (i_instruction.fields[s0nr].fix)
                    {
                        s0comboBox.Location = pop_up_field_point;
                        // The current bits of the field are read from the packed word and must be
                        // a valid item index. Setting the index while the box is hidden keeps the
                        // change handler from writing back.
                        s0comboBox.SelectedIndex = getField(b_instruction, s0nr);
                        s0comboBox.SelectedItem = s0comboBox.Items[s0comboBox.SelectedIndex];
                        s0comboBox.Visible = true;
                        s0comboBox.DroppedDown = true;
                    }
                    else
                    {
                        // Limits the start position to 16 minus the field width. For example, a
                        // 3-bit field can start at positions 0 to 13.
                        fieldUpDown.Maximum = 16 - sXlen[s0nr];
                        fieldUpDown.Value = i_instruction.fields[s0nr].instr_pos;
                        fieldLenLabel.Text = i_instruction.fields[s0nr].field_len.ToString();
                        instrFieldPanel.Tag = s0nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                case 3:
                    fixedCheckBox.Checked = i_instruction.fields[s1nr].fix;
                    fixedPanel.Tag = s1nr;
                    fixedPanel.Visible = true;
                    break;
                case 4:
                    if (i_instruction.fields[s1nr].fix)
                    {
                        s1comboBox.Location = pop_up_field_point;
                        s1comboBox.SelectedIndex = getField(b_instruction, s1nr);
                        s1comboBox.SelectedItem = s1comboBox.Items[s1comboBox.SelectedIndex];
                        s1comboBox.Visible = true;
                        s1comboBox.DroppedDown = true;
                    }
                    else
                    {
                        fieldUpDown.Maximum = 16 - sXlen[s1nr];
                        fieldUpDown.Value = i_instruction.fields[s1nr].instr_pos;
                        fieldLenLabel.Text = i_instruction.fields[s1nr].field_len.ToString();
                        instrFieldPanel.Tag = s1nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                // The write-back fields (`s1wb` and `s6wb`) and `s7`-`s9` have no fix toggle, so a
                // click always opens their value box.
                case 5:
                    s1wbcomboBox.Location = pop_up_field_point;
                    s1wbcomboBox.SelectedIndex = getField(b_instruction, s1wbnr);
                    s1wbcomboBox.SelectedItem = s1wbcomboBox.Items[s1wbcomboBox.SelectedIndex];
                    s1wbcomboBox.Visible = true;
                    s1wbcomboBox.DroppedDown = true;
                    break;
                case 6:
                    fixedCheckBox.Checked = i_instruction.fields[s2nr].fix;
                    fixedPanel.Tag = s2nr;
                    fixedPanel.Visible = true;
                    break;
                case 7:
                    if (i_instruction.fields[s2nr].fix)
                    {
                        s2comboBox.Location = pop_up_field_point;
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
                        instrFieldPanel.Tag = s2nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                case 8:
                    fixedCheckBox.Checked = i_instruction.fields[s3nr].fix;
                    fixedPanel.Tag = s3nr;
                    fixedPanel.Visible = true;
                    break;
                case 9:
                    if (i_instruction.fields[s3nr].fix)
                    {
                        s3comboBox.Location = pop_up_field_point;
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
                        instrFieldPanel.Tag = s3nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                case 10:
                    fixedCheckBox.Checked = i_instruction.fields[s4nr].fix;
                    fixedPanel.Tag = s4nr;
                    fixedPanel.Visible = true;
                    break;
                case 11:
                    if (i_instruction.fields[s4nr].fix)
                    {
                        s4comboBox.Location = pop_up_field_point;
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
                        instrFieldPanel.Tag = s4nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                case 12:
                    fixedCheckBox.Checked = i_instruction.fields[s5nr].fix;
                    fixedPanel.Tag = s5nr;
                    fixedPanel.Visible = true;
                    break;
                case 13:
                    if (i_instruction.fields[s5nr].fix)
                    {
                        s5comboBox.Location = pop_up_field_point;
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
                        instrFieldPanel.Tag = s5nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                case 14:
                    fixedCheckBox.Checked = i_instruction.fields[s6nr].fix;
                    fixedPanel.Tag = s6nr;
                    fixedPanel.Visible = true;
                    break;
                case 15:
                    if (i_instruction.fields[s6nr].fix)
                    {
                        s6comboBox.Location = pop_up_field_point;
                        s6comboBox.SelectedIndex = getField(b_instruction, s6nr);
                        s6comboBox.SelectedItem = s6comboBox.Items[s6comboBox.SelectedIndex];
                        s6comboBox.Visible = true;
                        s6comboBox.DroppedDown = true;
                    }
                    else
                    {
                        fieldUpDown.Maximum = 16 - sXlen[s6nr];
                        fieldUpDown.Value = i_instruction.fields[s6nr].instr_pos;
                        fieldLenLabel.Text = i_instruction.fields[s6nr].field_len.ToString();
                        instrFieldPanel.Tag = s6nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                case 16:
                    s6wbcomboBox.Location = pop_up_field_point;
                    s6wbcomboBox.SelectedIndex = getField(b_instruction, s6wbnr);
                    s6wbcomboBox.SelectedItem = s6wbcomboBox.Items[s6wbcomboBox.SelectedIndex];
                    s6wbcomboBox.Visible = true;
                    s6wbcomboBox.DroppedDown = true;
                    break;
                case 17:
                    s7comboBox.Location = pop_up_field_point;
                    s7comboBox.SelectedIndex = getField(b_instruction, s7nr);
                    s7comboBox.SelectedItem = s7comboBox.Items[s7comboBox.SelectedIndex];
                    s7comboBox.Visible = true;
                    s7comboBox.DroppedDown = true;
                    break;
                case 18:
                    s8comboBox.Location = pop_up_field_point;
                    s8comboBox.SelectedIndex = getField(b_instruction, s8nr);
                    s8comboBox.SelectedItem = s8comboBox.Items[s8comboBox.SelectedIndex];
                    s8comboBox.Visible = true;
                    s8comboBox.DroppedDown = true;
                    break;
                case 19:
                    s9comboBox.Location = pop_up_field_point;
                    s9comboBox.SelectedIndex = getField(b_instruction, s9nr);
                    s9comboBox.SelectedItem = s9comboBox.Items[s9comboBox.SelectedIndex];
                    s9comboBox.Visible = true;
                    s9comboBox.DroppedDown = true;
                    break;
                // The argument length allows 0 to 16. `step_Click` uses it to split the
                // instruction register.
                case 20:
                    argLenUpDown.Maximum = 16;
                    argLenUpDown.Value = i_instruction.fields[arg_nr].fix_value;
                    argIRpanel.Tag = arg_nr;
                    argIRpanel.Visible = true;
                    break;
                case 21:
                    jmpComboBox.Location = pop_up_field_point;
                    jmpComboBox.SelectedIndex = getField(b_instruction, jmp_nr);
                    jmpComboBox.SelectedItem = jmpComboBox.Items[jmpComboBox.SelectedIndex];
                    jmpComboBox.Visible = true;
                    jmpComboBox.DroppedDown = true;
                    break;
                case 22:
                    fixedCheckBox.Checked = i_instruction.fields[cond_nr].fix;
                    fixedPanel.Tag = cond_nr;
                    fixedPanel.Visible = true;
                    break;
                case 23:
                    if (i_instruction.fields[cond_nr].fix)
                    {
                        condComboBox.Location = pop_up_field_point;
                        condComboBox.SelectedIndex = getField(b_instruction, cond_nr);
                        condComboBox.SelectedItem = condComboBox.Items[condComboBox.SelectedIndex];
                        condComboBox.Visible = true;
                        condComboBox.DroppedDown = true;
                    }
                    else
                    {
                        fieldUpDown.Maximum = 16 - sXlen[cond_nr];
                        fieldUpDown.Value = i_instruction.fields[cond_nr].instr_pos;
                        fieldLenLabel.Text = i_instruction.fields[cond_nr].field_len.ToString();
                        instrFieldPanel.Tag = cond_nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                case 24:
                    addrComboBox.Location = pop_up_field_point;
                    addrComboBox.SelectedIndex = getField(b_instruction, addr_nr);
                    addrComboBox.SelectedItem = addrComboBox.Items[addrComboBox.SelectedIndex];
                    addrComboBox.Visible = true;
                    addrComboBox.DroppedDown = true;
                    break;
            }
        }

        /// <summary>
        /// Because the method is `async void`, a call returns to its caller at the `await`. The
        /// caller is not held for the delay and cannot await it.
        /// </summary>
        private async void wait()
        {
            await System.Threading.Tasks.Task.Delay(1000);
        }

        /// <summary>
        /// Executes the current microinstruction against `globState` and then selects the next one.
        /// The state before the step is saved so it can be undone. When no microprogram is running
        /// (`currInstr` &lt; 0), a modal `StepForm` is shown over the step button first.
        /// </summary>
        private void step_Click(object sender, EventArgs e)
        {
            // The step button stays hidden while the step runs, and during the modal dialog.
            step.Visible = false;
            // The state at the start of the microprogram is kept separately from the one-step undo
            // copy.
            if (currInstr == 0) iniState = globState.Clone();
            prevState = globState.Clone();
            prevInstr = currInstr;
            undoButton.Enabled = true;
            undoButton.BackgroundImage = undoBlackPicture.Image;
            DisplayState();
            int adr;
            if (currInstr < 0)
            {
                StepForm s_form = new StepForm();
                s_form.StartPosition = FormStartPosition.Manual;
                s_form.FormBorderStyle = FormBorderStyle.None;
                s_form.Left = Left + step.Left;
                s_form.Top = Top + step.Top;
                s_form.ShowDialog();
            }
            // Signals are applied in this order, so a later signal sees registers already changed
            // by earlier ones in the same step.
            step.Visible = true;
            // The register picked by `s1` is loaded from `ob` only when `s5` is 0. Any other `s5`
            // value loads 0.
            if (s1wb == 1)
            {
                if (s5 == 0) adr = ob; else adr = 0;
                globState.reg[s1] = adr;
            }
            // Splits the instruction register into the low `arg` bits and the rest. For example,
            // with `arg` = 4 and `ir` = 0x1234, the mask becomes 15, `irArg` = 4 and `irInstr` =
            // 0x123. With `arg` = 0, `irArg` is 0 and `irInstr` is the whole register.
            if (s4 == (int)fieldBoardSrc.IR)
            {
                int instr = globState.ir;
                if (arg == 0) adr = 0;
                else
                {
                    int mask = 0;
                    // Builds a mask of `arg` low ones by shifting and adding 1 once per bit.
                    for (int i = 0; i < arg; i++) mask = (mask << 1) + 1;
                    adr = globState.ir & mask;
                    if (arg > 0) instr >>= arg;
                }
                irArg = adr;
                irInstr = instr;
            }
            // `dr` takes `ob` when `s5` is 2, except in the memory-read case (`s6` 0 with `s6wb`
            // 1), where memory fills `dr` further down.
            if (s5 == 2 && (s6 != 0 || s6wb != 1)) { globState.dr = ob; }
            // The instruction register and the address buffer each load `ob` only for their own
            // `s5` value (3 and 1) and otherwise load 0.
            if (s8 == 1)
            {
                if (s5 == 3) adr = ob; else adr = 0;
                globState.ir = adr;
            }
            if (s7 == 1)
            {
                if (s5 == 1) adr = ob; else adr = 0;
                globState.arbuf = adr;
            }
            // Copies the address buffer into `ar` and finds the RAM area containing it. There is
            // no `break`, so when areas overlap the last match wins.
            if (s6wb == 1)
            {
                globState.ar = globState.arbuf;
                int ramA = -1;
                for (int i = 0; i < globState.areaList.Count; i++)
                {
                    if (globState.areaList[i].address <= globState.ar && globState.areaList[i].address +
                        globState.areaList[i].length > globState.ar) ramA = i;
                }
                // If no area holds the address, a one-cell area is added to the list and to the
                // grid. This relies on the grid having one row per list entry in the same order,
                // so the new row index equals the new list index.
                if (ramA < 0)
                {
                    globState.areaList.Add(new ramArea(globState.ar, 1));
                    DataGridViewRow new_row = new DataGridViewRow();
                    new_row.CreateCells(areaDataGrid);
                    new_row.Cells[0].Value = "#" + globState.ar.ToString("X4");
                    new_row.Cells[1].Value = "#" + 1.ToString("X4");
                    areaDataGrid.Rows.Add(new_row);
                    ramA = areaDataGrid.Rows.Count - 1;
                }
                areaDataGrid.Rows[ramA].Selected = true;
                areaDataGrid.CurrentCell = areaDataGrid.Rows[ramA].Cells[0];
                ramAddr = globState.areaList[ramA].address;
                // `s6` 1 writes `dr` into memory at the offset `ar` minus the area start.
                // Otherwise `dr` is read from that cell.
                if (s6 == 1)
                {
                    globState.areaList[ramA].area[globState.ar - globState.areaList[ramA].address] = globState.dr;
                }
                else
                {
                    globState.dr = globState.areaList[ramA].area[globState.ar - globState.areaList[ramA].address];
                }
                DispRAMarea(ramA);
            }
            // Commits the newly computed flags, so later steps see them in `condCVNZ`.
            if (s9 == 1)
            {
                globState.condCVNZ = globState.newCVNZ;
            }

            DisplayState();
            // When no microprogram is running, the signals are only applied and the instruction is
            // not advanced.
            if (currInstr >= 0)
            {
                bool to_jump = false; 
                // `sJmp` 0 never jumps, 1 jumps when the tested bit is set, 2 jumps when it is
                // clear, and 3 always jumps.
                if (sJmp > 0)
                {
                    switch (sJmp)
                    {
                        case 1: 
                            // `sCond` 0 to 3 test bits 8, 4, 2 and 1 of the committed flags.
                            // Values 4 to 7 test the same bits of the flags computed in this step.
                            // Any other value leaves `to_jump` false.
                            switch (sCond)
                            {
                                case 0: 
                                    if ((globState.condCVNZ&8)!=0) to_jump = true; 
                                break;
                                case 1: 
                                    if ((globState.condCVNZ & 4) != 0) to_jump = true; 
                                    break;
                                case 2: 
                                    if ((globState.condCVNZ & 2) != 0) to_jump = true; 
                                    break;
                                case 3: 
                                    if ((globState.condCVNZ & 1) != 0) to_jump = true; 
                                    break;
                                case 4: 
                                    if ((globState.newCVNZ & 8) != 0) to_jump = true; 
                                    break;
                                case 5: 
                                    if ((globState.newCVNZ & 4) != 0) to_jump = true; 
                                    break;
                                case 6: 
                                    if ((globState.newCVNZ & 2) != 0) to_jump = true; 
                                    break;
                                case 7: 
                                    if ((globState.newCVNZ & 1) != 0) to_jump = true; 
                                    break;
                            } 
                            break;
                        case 2: 
                            switch (sCond)
                            {
                                case 0: 
                                    if ((globState.condCVNZ & 8) == 0) to_jump = true; 
                                    break;
                                case 1: 
                                    if ((globState.condCVNZ & 4) == 0) to_jump = true;  
                                    break;
                                case 2: 
                                    if ((globState.condCVNZ & 2) == 0) to_jump = true;  
                                    break;
                                case 3: 
                                    if ((globState.condCVNZ & 1) == 0) to_jump = true;  
                                    break;
                                case 4: 
                                    if ((globState.newCVNZ & 8) == 0) to_jump = true;  
                                    break;
                                case 5: 
                                    if ((globState.newCVNZ & 4) == 0) to_jump = true;  
                                    break;
                                case 6: 
                                    if ((globState.newCVNZ & 2) == 0) to_jump = true;  
                                    break;
                                case 7: 
                                    if ((globState.newCVNZ & 1) == 0) to_jump = true; 
                                    break;
                            }
                            break;
                        case 3: 
                            to_jump = true; 
                            break;
                    }
                }
                if (to_jump)
                {
                    // Target 15 ends the microprogram: the state returns to idle, undo is
                    // disabled, and a fresh copy of `base_instruction` becomes the edited
                    // instruction.
                    if (sAddr == 15)
                    {
                        currInstr = -1;
                        prevInstr = -1;
                        prevState = null;
                        undoButton.Enabled = false;
                        undoButton.BackgroundImage = undoGrayPicture.Image;
                        i_instruction = base_instruction.Clone();
                        b_instruction = i_instruction.Store_long();
                        DisplayState();
                        dispAll(b_instruction);
                        return;
                    }
                    // A target past the last entry is reported with the address in binary, and the
                    // microprogram is then ended the same way.
                    if (sAddr > i_microprog.Count - 1)
                    {
                        MessageBox.Show("Jump out of microprogram !", "#" + Convert.ToString(sAddr,2),MessageBoxButtons.OK, 
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        currInstr = -1;
                        prevInstr = -1;
                        prevState = null;
                        undoButton.Enabled = false;
                        undoButton.BackgroundImage = undoGrayPicture.Image;
                        i_instruction = base_instruction.Clone();
                        b_instruction = i_instruction.Store_long();
                        DisplayState();
                        dispAll(b_instruction);
                        return;
                    }
                    // On a jump, the edits made to the current instruction are not written back to
                    // the microprogram. Only the fall-through path below stores them.
                    currInstr = sAddr;
                    i_instruction = i_microprog[currInstr].Clone();
                    b_instruction = i_instruction.Store_long();
                }
                else
                {
                    // Saves the edited instruction into both the packed and the structured lists
                    // before advancing, so changes made while stepping are kept.
                    b_microprog[currInstr] = b_instruction;
                    i_microprog[currInstr] = i_instruction.Clone();
                    currInstr++;
                    // Falling off the last entry ends the microprogram like target 15, but without
                    // a message.
                    if (currInstr > i_microprog.Count - 1)
                    {
                        currInstr = -1;
                        prevInstr = -1;
                        prevState = null;
                        undoButton.Enabled = false;
                        undoButton.BackgroundImage = undoGrayPicture.Image;
                        i_instruction = base_instruction.Clone();
                        b_instruction = i_instruction.Store_long();
                        DisplayState();
                        dispAll(b_instruction);
                        return;
                    }
                    // A clone is loaded so that editing the current instruction does not change
                    // the list entry until it is stored back.
                    i_instruction = i_microprog[currInstr].Clone();
                    b_instruction = i_instruction.Store_long();
                }
                DisplayState();
                dispAll(b_instruction);
            }
        }

        /// <summary>
        /// Returns one "x" for each bit up to the highest set bit of the field's mask. A mask of 7
        /// shifts through 7, 3 and 1, giving "xxx". A zero mask gives an empty string.
        /// </summary>
        public static string Xes(int nr)
        {
            int no_x = (int)ones[sXlen[nr]];
            string xtext = "";
            while(no_x > 0)
            {
                xtext += "x";
                no_x >>= 1;
            }
            return xtext;
        }
    }
}
