/*
 * Edits a microprogram in a grid with one row per microinstruction and one or two columns per
 * control field. The grid is kept in step with two parallel lists: i_sequence holds each
 * instruction's structured fields, and sequence holds the same instruction packed into a long. The
 * caller supplies i_sequence, and null_instr for new rows, before the form is shown. A cell click
 * opens one popup over that cell, and the popup's handler writes the choice into the lists and
 * redraws through dispAll and dispField. Buttons create, load, save, add and delete
 * microinstructions; OK sets apply, and cancel nulls both lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;


namespace SimProc11
{
    public partial class EditInstr : Form
    {
        /// <summary>
        /// Packed form of each microinstruction, one long per grid row, in the same order as
        /// i_sequence. Combo-box handlers update it through setField, and EditInstr_Shown rebuilds
        /// it from i_sequence.
        /// </summary>
        public List<long> sequence;
        /// <summary>
        /// Template cloned for every row made by the new and add buttons, so it must be set before
        /// either button is clicked.
        /// </summary>
        public proc.instruct null_instr;
        /// <summary>
        /// When true, EditInstr_Shown hides the add and delete buttons, so the number of
        /// microinstructions stays as supplied.
        /// </summary>
        public bool interactive = false;
        /// <summary>
        /// Set only in EditInstr_FormClosed, whichever way the form was closed.
        /// </summary>
        public bool closed = false;
        /// <summary>
        /// Structured fields of each microinstruction, indexed by grid row. It must hold at least
        /// one entry before the form is shown, because EditInstr_Shown and the full redraw read
        /// index 0.
        /// </summary>
        public List<proc.instruct> i_sequence;
        /// <summary>
        /// Row of the last clicked cell. Every popup handler writes into this row of both lists and
        /// of the grid, and EditInstr_Shown resets it to 0.
        /// </summary>
        public int rowSelection = -1;
        /// <summary>
        /// Handlers pass this to dispAll, so a kind 1 redraw repaints only the clicked column.
        /// </summary>
        private int colSelection = -1;   /* for idnentify editted/selected cell */
        /// <summary>
        /// Set only by the OK button; cancel and the window's own close box leave it false.
        /// </summary>
        public bool apply = false;
        /// <summary>
        /// Sorting is switched off for every column because all handlers treat the grid row index
        /// as the list index, and column 0 shows that index as the address. The list starts with
        /// one zero entry to pair with the single row InitializeComponent creates with RowCount =
        /// 1.
        /// </summary>
        public EditInstr()
        {
            InitializeComponent();
            foreach (DataGridViewColumn dgvc in seqDataGrid.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            sequence = new List<long>();
            sequence.Add(0);
        }
        /* passes out instruction field value */
        private int getField(long instr, int nr)
        {
            // C# binds >> tighter than &, so the long is shifted right by the field's position and
            // then masked with proc.ones at the field's length. For example, with a field at
            // position 4 and a mask of binary 111, an instr of 0x70 yields 7. The result is used
            // directly as a combo-box SelectedIndex, so it must lie within that box's item count.
            return (int)(instr >> proc.sXpos[nr] & proc.ones[proc.sXlen[nr]]);
        }
        /* passes in instruction field value */
        private long setField(long instr, int nr, int len, int val)
        {
            // The len-bit slot at the field's position is cleared first, so bits left over from an
            // older value cannot merge with the new one.
            instr &= ~(proc.ones[len] << proc.sXpos[nr]);
            // val is ORed in without its own mask, so it has to fit within len bits; every caller
            // passes a combo-box SelectedIndex. For example, writing 5 into a cleared 3-bit slot
            // at position 4 sets binary 101 in bits 4 to 6.
            instr = (long)val << proc.sXpos[nr] | instr;
            return instr;
        }
        /// <summary>
        /// Hides every value combo box and all three popup panels. It runs first on each cell
        /// click, so at most one editor is visible. That hidden state is also what the change
        /// handlers test to tell loading from a user pick.
        /// </summary>
        private void NotVisible()
        {
            s0comboBox.Visible = false;
            s1comboBox.Visible = false;
            s1wbcomboBox.Visible = false;
            s2comboBox.Visible = false;
            s3comboBox.Visible = false;
            s4comboBox.Visible = false;
            s5comboBox.Visible = false;
            s6comboBox.Visible = false;
            s6wbcomboBox.Visible = false;
            s7comboBox.Visible = false;
            s8comboBox.Visible = false;
            s9comboBox.Visible = false;
            jmpComboBox.Visible = false;
            condComboBox.Visible = false;
            addrComboBox.Visible = false;
            argPanel.Visible = false;
            fixedPanel.Visible = false;
            instrFieldPanel.Visible = false;
        }
        /// <summary>
        /// Routes a click to an editor by column. An F column opens fixedPanel. The value column of
        /// a field that can be fixed opens its combo box when the field is fixed, or
        /// instrFieldPanel for its bit position otherwise. Single-purpose columns always open their
        /// combo box, column 20 opens argPanel, and column 0 opens nothing.
        /// </summary>
        private void seqDataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            NotVisible();
            // Clicks on a header (row or column index -1) end here, after all popups have been
            // hidden.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // This equals e.ColumnIndex. The cases below follow the column order given to
            // Columns.AddRange in InitializeComponent.
            int i = seqDataGrid.Columns[e.ColumnIndex].Index;
            Point loc = new Point();   /* dropdown list location */
            // The cell rectangle is relative to the grid, while the popups are children of the
            // form. Adding the grid's Left and Top places each popup over the clicked cell.
            Rectangle rct = seqDataGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            rct.X += seqDataGrid.Left;
            rct.Y += seqDataGrid.Top;
            loc.X = rct.X;
            loc.Y = rct.Y;
            // Stored before the switch because the popup handlers run later and read these to know
            // which row and cell to update.
            rowSelection = e.RowIndex;
            colSelection = e.ColumnIndex;
            switch (i)
            {
                case 0: break;
                /* s0, s1  L and R */
                case 1: fixedPanel.Location = loc;
                    fixedCheckBox.Checked = i_sequence[rowSelection].fields[proc.s0nr].fix;
                    fixedPanel.Tag = proc.s0nr;
                    fixedPanel.Visible = true;
                    break;
                // s0 value column. SelectedIndex is loaded from the packed word while the combo
                // box is still hidden, so s0comboBox_SelectedIndexChanged ignores it; only a later
                // user pick, made after Visible is set, is written back. DroppedDown opens the
                // list at once.
                case 2:
                    if (i_sequence[rowSelection].fields[proc.s0nr].fix)
                    {
                        s0comboBox.Location = loc;
                        s0comboBox.SelectedIndex = getField(sequence[rowSelection], proc.s0nr);
                        s0comboBox.SelectedItem = s0comboBox.Items[s0comboBox.SelectedIndex];
                        s0comboBox.Visible = true;
                        s0comboBox.DroppedDown = true;
                    }
                    else
                    {
                        // The field is taken from the machine instruction, so the position spinner
                        // is capped at 16 minus the field's width. With a 3-bit field the highest
                        // position is 13, which keeps the field inside 16 bits. fieldLenLabel only
                        // displays the stored length, and Tag names the field for
                        // fieldAccButton_Click.
                        instrFieldPanel.Location = loc;
                        fieldUpDown.Maximum = 16 - proc.sXlen[proc.s0nr];
                        fieldUpDown.Value = i_sequence[rowSelection].fields[proc.s0nr].instr_pos;
                        fieldLenLabel.Text = i_sequence[rowSelection].fields[proc.s0nr].field_len.ToString();
                        instrFieldPanel.Tag = proc.s0nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                case 3: fixedPanel.Location = loc;
                    fixedCheckBox.Checked = i_sequence[rowSelection].fields[proc.s1nr].fix;
                    fixedPanel.Tag = proc.s1nr;
                    fixedPanel.Visible = true;
                    break;
                // s1 value column, handled like s0 but with s1comboBox and proc.s1nr.
                case 4:
                    if (i_sequence[rowSelection].fields[proc.s1nr].fix)
                    {
                        s1comboBox.Location = loc;
                        s1comboBox.SelectedIndex = getField(sequence[rowSelection], proc.s1nr);
                        s1comboBox.SelectedItem = s1comboBox.Items[s1comboBox.SelectedIndex];
                        s1comboBox.Visible = true;
                        s1comboBox.DroppedDown = true;
                    }
                    else
                    {
                        instrFieldPanel.Location = loc;
                        fieldUpDown.Maximum = 16 - proc.sXlen[proc.s1nr];
                        fieldUpDown.Value = i_sequence[rowSelection].fields[proc.s1nr].instr_pos;
                        fieldLenLabel.Text = i_sequence[rowSelection].fields[proc.s1nr].field_len.ToString();
                        instrFieldPanel.Tag = proc.s1nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                /* s1 write-back */
                case 5:
                    // s1wb, s6wb, s7, s8, s9, jmp and addr have no F column, so they are always
                    // edited through their combo box, loaded from the packed word.
                    s1wbcomboBox.Location = loc;
                    s1wbcomboBox.SelectedIndex = getField(sequence[rowSelection], proc.s1wbnr);
                    s1wbcomboBox.SelectedItem = s1wbcomboBox.Items[s1wbcomboBox.SelectedIndex];
                    s1wbcomboBox.Visible = true;
                    s1wbcomboBox.DroppedDown = true;
                    break;
                /* s2 first operand in ALU */
                case 6: fixedPanel.Location = loc;
                    fixedCheckBox.Checked = i_sequence[rowSelection].fields[proc.s2nr].fix;
                    fixedPanel.Tag = proc.s2nr;
                    fixedPanel.Visible = true;
                    break;
                // s2 ALU operation. Its list has 24 entries indexed by the field value, so the
                // stored value must be below 24 for SelectedIndex to accept it.
                case 7:
                    if (i_sequence[rowSelection].fields[proc.s2nr].fix)
                    {
                        s2comboBox.Location = loc;
                        s2comboBox.SelectedIndex = getField(sequence[rowSelection], proc.s2nr);
                        s2comboBox.SelectedItem = s2comboBox.Items[s2comboBox.SelectedIndex];
                        s2comboBox.Visible = true;
                        s2comboBox.DroppedDown = true;
                    }
                    else
                    {
                        instrFieldPanel.Location = loc;
                        fieldUpDown.Maximum = 16 - proc.sXlen[proc.s2nr];
                        fieldUpDown.Value = i_sequence[rowSelection].fields[proc.s2nr].instr_pos;
                        fieldLenLabel.Text = i_sequence[rowSelection].fields[proc.s2nr].field_len.ToString();
                        instrFieldPanel.Tag = proc.s2nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                /* s3 second operand in ALU */
                case 8: fixedPanel.Location = loc;
                    fixedCheckBox.Checked = i_sequence[rowSelection].fields[proc.s3nr].fix;
                    fixedPanel.Tag = proc.s3nr;
                    fixedPanel.Visible = true;
                    break;
                case 9:
                    if (i_sequence[rowSelection].fields[proc.s3nr].fix)
                    {
                        s3comboBox.Location = loc;
                        s3comboBox.SelectedIndex = getField(sequence[rowSelection], proc.s3nr);
                        s3comboBox.SelectedItem = s3comboBox.Items[s3comboBox.SelectedIndex];
                        s3comboBox.Visible = true;
                        s3comboBox.DroppedDown = true;
                    }
                    else
                    {
                        instrFieldPanel.Location = loc;
                        fieldUpDown.Maximum = 16 - proc.sXlen[proc.s3nr];
                        fieldUpDown.Value = i_sequence[rowSelection].fields[proc.s3nr].instr_pos;
                        fieldLenLabel.Text = i_sequence[rowSelection].fields[proc.s3nr].field_len.ToString();
                        instrFieldPanel.Tag = proc.s3nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                /* s4 left side value */
                case 10: fixedPanel.Location = loc;
                    fixedCheckBox.Checked = i_sequence[rowSelection].fields[proc.s4nr].fix;
                    fixedPanel.Tag = proc.s4nr;
                    fixedPanel.Visible = true;
                    break;
                case 11:
                    if (i_sequence[rowSelection].fields[proc.s4nr].fix)
                    {
                        s4comboBox.Location = loc;
                        s4comboBox.SelectedIndex = getField(sequence[rowSelection], proc.s4nr);
                        s4comboBox.SelectedItem = s4comboBox.Items[s4comboBox.SelectedIndex];
                        s4comboBox.Visible = true;
                        s4comboBox.DroppedDown = true;
                    }
                    else
                    {
                        instrFieldPanel.Location = loc;
                        fieldUpDown.Maximum = 16 - proc.sXlen[proc.s4nr];
                        fieldUpDown.Value = i_sequence[rowSelection].fields[proc.s4nr].instr_pos;
                        fieldLenLabel.Text = i_sequence[rowSelection].fields[proc.s4nr].field_len.ToString();
                        instrFieldPanel.Tag = proc.s4nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                /* s5 0 Bus */
                case 12: fixedPanel.Location = loc;
                    fixedCheckBox.Checked = i_sequence[rowSelection].fields[proc.s5nr].fix;
                    fixedPanel.Tag = proc.s5nr;
                    fixedPanel.Visible = true;
                    break;
                // s5 value column, with the same fixed-or-position split as s0.
                case 13:
                    if (i_sequence[rowSelection].fields[proc.s5nr].fix)
                    {
                        s5comboBox.Location = loc;
                        s5comboBox.SelectedIndex = getField(sequence[rowSelection], proc.s5nr);
                        s5comboBox.SelectedItem = s5comboBox.Items[s5comboBox.SelectedIndex];
                        s5comboBox.Visible = true;
                        s5comboBox.DroppedDown = true;
                    }
                    else
                    {
                        instrFieldPanel.Location = loc;
                        fieldUpDown.Maximum = 16 - proc.sXlen[proc.s5nr];
                        fieldUpDown.Value = i_sequence[rowSelection].fields[proc.s5nr].instr_pos;
                        fieldLenLabel.Text = i_sequence[rowSelection].fields[proc.s5nr].field_len.ToString();
                        instrFieldPanel.Tag = proc.s5nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                /* s6 Memory action */
                case 14: fixedPanel.Location = loc;
                    fixedCheckBox.Checked = i_sequence[rowSelection].fields[proc.s6nr].fix;
                    fixedPanel.Tag = proc.s6nr;
                    fixedPanel.Visible = true;
                    break;
                case 15:
                    if (i_sequence[rowSelection].fields[proc.s6nr].fix)
                    {
                        s6comboBox.Location = loc;
                        s6comboBox.SelectedIndex = getField(sequence[rowSelection], proc.s6nr);
                        s6comboBox.SelectedItem = s6comboBox.Items[s6comboBox.SelectedIndex];
                        s6comboBox.Visible = true;
                        s6comboBox.DroppedDown = true;
                    }
                    else
                    {
                        instrFieldPanel.Location = loc;
                        fieldUpDown.Maximum = 16 - proc.sXlen[proc.s6nr];
                        fieldUpDown.Value = i_sequence[rowSelection].fields[proc.s6nr].instr_pos;
                        fieldLenLabel.Text = i_sequence[rowSelection].fields[proc.s6nr].field_len.ToString();
                        instrFieldPanel.Tag = proc.s6nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                /* s6 write back */
                case 16:
                    s6wbcomboBox.Location = loc;
                    s6wbcomboBox.SelectedIndex = getField(sequence[rowSelection], proc.s6wbnr);
                    s6wbcomboBox.SelectedItem = s6wbcomboBox.Items[s6wbcomboBox.SelectedIndex];
                    s6wbcomboBox.Visible = true;
                    s6wbcomboBox.DroppedDown = true;
                    break;
                /* s7 AR load control */
                case 17:
                    s7comboBox.Location = loc;
                    s7comboBox.SelectedIndex = getField(sequence[rowSelection], proc.s7nr);
                    s7comboBox.SelectedItem = s7comboBox.Items[s7comboBox.SelectedIndex];
                    s7comboBox.Visible = true;
                    s7comboBox.DroppedDown = true;
                    break;
                /* s8 IR load control */
                case 18:
                    s8comboBox.Location = loc;
                    s8comboBox.SelectedIndex = getField(sequence[rowSelection], proc.s8nr);
                    s8comboBox.SelectedItem = s8comboBox.Items[s8comboBox.SelectedIndex];
                    s8comboBox.Visible = true;
                    s8comboBox.DroppedDown = true;
                    break;
                /* s9 Latch CVNZ control */
                case 19:
                    // s9 fills the CVNZ column and offers the same idle/load pair as s7 and s8.
                    s9comboBox.Location = loc;
                    s9comboBox.SelectedIndex = getField(sequence[rowSelection], proc.s9nr);
                    s9comboBox.SelectedItem = s9comboBox.Items[s9comboBox.SelectedIndex];
                    s9comboBox.Visible = true;
                    s9comboBox.DroppedDown = true;
                    break;
                // Argument column. It edits the argument length, stored in fix_value, rather than
                // a value. The spinner here allows 0 to 16, and argAccButton_Click derives the
                // position from the length.
                case 20:
                    argPanel.Location = loc;
                    argLenUpDown.Maximum = 16;
                    argLenUpDown.Value = i_sequence[rowSelection].fields[proc.arg_nr].fix_value;
                    argPanel.Tag = proc.arg_nr;
                    argPanel.Visible = true;
                    break;
                case 21:
                    jmpComboBox.Location = loc;
                    jmpComboBox.SelectedIndex = getField(sequence[rowSelection], proc.jmp_nr);
                    jmpComboBox.SelectedItem = jmpComboBox.Items[jmpComboBox.SelectedIndex];
                    jmpComboBox.Visible = true;
                    jmpComboBox.DroppedDown = true;
                    break;
                // Cond's F column sits at 22 because the Arg and Jmp columns between s9 and cond
                // have no F column.
                case 22:
                    fixedPanel.Location = loc;
                    fixedCheckBox.Checked = i_sequence[rowSelection].fields[proc.cond_nr].fix;
                    fixedPanel.Tag = proc.cond_nr;
                    fixedPanel.Visible = true;
                    break;
                case 23:
                    if (i_sequence[rowSelection].fields[proc.cond_nr].fix)
                    {
                        condComboBox.Location = loc;
                        condComboBox.SelectedIndex = getField(sequence[rowSelection], proc.cond_nr);
                        condComboBox.SelectedItem = condComboBox.Items[condComboBox.SelectedIndex];
                        condComboBox.Visible = true;
                        condComboBox.DroppedDown = true;
                    }
                    else
                    {
                        instrFieldPanel.Location = loc;
                        fieldUpDown.Maximum = 16 - proc.sXlen[proc.cond_nr];
                        fieldUpDown.Value = i_sequence[rowSelection].fields[proc.cond_nr].instr_pos;
                        fieldLenLabel.Text = i_sequence[rowSelection].fields[proc.cond_nr].field_len.ToString();
                        instrFieldPanel.Tag = proc.cond_nr;
                        instrFieldPanel.Visible = true;
                    }
                    break;
                // Addr column; its eight entries cover a 3-bit value, and the last one is labelled
                // stop.
                case 24:
                    addrComboBox.Location = loc;
                    addrComboBox.SelectedIndex = getField(sequence[rowSelection], proc.addr_nr);
                    addrComboBox.SelectedItem = addrComboBox.Items[addrComboBox.SelectedIndex];
                    addrComboBox.Visible = true;
                    addrComboBox.DroppedDown = true;
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Writes a user pick back into all three stores for rowSelection: the packed word via
        /// setField at width proc.s4s, the fix_value in i_sequence, and the clicked cell. The
        /// Visible guard skips the change fired when seqDataGrid_CellClick loads SelectedIndex
        /// before showing the box. dispAll kind 1 then redraws just the clicked cell.
        /// </summary>
        private void s4comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s4comboBox.Visible)
            {
                int val = s4comboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s4nr, proc.s4s, val);
                i_sequence[rowSelection].fields[proc.s4nr].fix_value = s4comboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s4comboBox.SelectedItem;
                s4comboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s4nr,sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for s7 at width proc.s7s.
        /// </summary>
        private void s7comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s7comboBox.Visible)
            {
                int val = s7comboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s7nr, proc.s7s, val);
                i_sequence[rowSelection].fields[proc.s7nr].fix_value = s7comboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s7comboBox.SelectedItem;
                s7comboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s7nr,sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for s1 at width proc.s1s. Because column 4 shares a
        /// redraw case with column 3, both cells are repainted.
        /// </summary>
        private void s1comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s1comboBox.Visible)
            {
                int val = s1comboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s1nr, proc.s1s, val);
                i_sequence[rowSelection].fields[proc.s1nr].fix_value = s1comboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s1comboBox.SelectedItem;
                s1comboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s1nr, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for the s1 write-back flag at width proc.s1wbs.
        /// </summary>
        private void s1wbcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s1wbcomboBox.Visible)
            {
                int val = s1wbcomboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s1wbnr, proc.s1wbs, val);
                i_sequence[rowSelection].fields[proc.s1wbnr].fix_value = s1wbcomboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s1wbcomboBox.SelectedItem;
                s1wbcomboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s1wbnr, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for the s2 ALU operation at width proc.s2s.
        /// </summary>
        private void s2comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s2comboBox.Visible)
            {
                int val = s2comboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s2nr, proc.s2s, val);
                i_sequence[rowSelection].fields[proc.s2nr].fix_value = s2comboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s2comboBox.SelectedItem;
                s2comboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s2nr, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for s3 at width proc.s3s.
        /// </summary>
        private void s3comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s3comboBox.Visible)
            {
                int val = s3comboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s3nr, proc.s3s, val);
                i_sequence[rowSelection].fields[proc.s3nr].fix_value = s3comboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s3comboBox.SelectedItem;
                s3comboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s3nr, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for s5 at width proc.s5s.
        /// </summary>
        private void s5comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s5comboBox.Visible)
            {
                int val = s5comboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s5nr, proc.s5s, val);
                i_sequence[rowSelection].fields[proc.s5nr].fix_value = s5comboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s5comboBox.SelectedItem;
                s5comboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s5nr, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for the s6 memory operation at width proc.s6s.
        /// </summary>
        private void s6comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s6comboBox.Visible)
            {
                int val = s6comboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s6nr, proc.s6s, val);
                i_sequence[rowSelection].fields[proc.s6nr].fix_value = s6comboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s6comboBox.SelectedItem;
                s6comboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s6nr, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for the s6 write-back flag at width proc.s6wbs.
        /// </summary>
        private void s6wbcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s6wbcomboBox.Visible)
            {
                int val = s6wbcomboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s6wbnr, proc.s6wbs, val);
                i_sequence[rowSelection].fields[proc.s6wbnr].fix_value = s6wbcomboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s6wbcomboBox.SelectedItem;
                s6wbcomboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s6wbnr, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for s8 at width proc.s8s.
        /// </summary>
        private void s8comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s8comboBox.Visible)
            {
                int val = s8comboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s8nr, proc.s8s, val);
                i_sequence[rowSelection].fields[proc.s8nr].fix_value = s8comboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s8comboBox.SelectedItem;
                s8comboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s8nr, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for s9 at width proc.s9s.
        /// </summary>
        private void s9comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s9comboBox.Visible)
            {
                int val = s9comboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s9nr, proc.s9s, val);
                i_sequence[rowSelection].fields[proc.s9nr].fix_value = s9comboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s9comboBox.SelectedItem;
                s9comboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s9nr, sequence[rowSelection]);
            }
        }


        private void s0comboBox_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same write-back as the s4 handler, for s0 at width proc.s0s. The redraw of column 2
        /// repaints the F cell of column 1 as well.
        /// </summary>
        private void s0comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (s0comboBox.Visible)
            {
                int val = s0comboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.s0nr, proc.s0s, val);
                i_sequence[rowSelection].fields[proc.s0nr].fix_value = s0comboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = s0comboBox.SelectedItem;
                s0comboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.s0nr, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Flips the fixed flag of the field named by fixedPanel.Tag for rowSelection. The Visible
        /// guard skips the change made when seqDataGrid_CellClick loads Checked before showing the
        /// panel. dispAll kind 0 redraws the whole row, because both the F column and the value
        /// column of that field change.
        /// </summary>
        private void fixedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (fixedPanel.Visible == true)
            {
                i_sequence[rowSelection].fields[(int)fixedPanel.Tag].fix = fixedCheckBox.Checked;
                fixedPanel.Visible = false;
                dispAll(0, rowSelection, colSelection, -1, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Closes the position panel without touching i_sequence.
        /// </summary>
        private void fieldEscButton_Click(object sender, EventArgs e)
        {
            instrFieldPanel.Visible = false;
        }

        /// <summary>
        /// Stores the spinner value as the field's position in the machine instruction and redraws
        /// the row. The panel's Tag, set in seqDataGrid_CellClick, holds the field number as a
        /// boxed int.
        /// </summary>
        private void fieldAccButton_Click(object sender, EventArgs e)
        {
            i_sequence[rowSelection].fields[(int)instrFieldPanel.Tag].instr_pos = (int)fieldUpDown.Value;
            instrFieldPanel.Visible = false;
            dispAll(0, rowSelection, colSelection, -1, sequence[rowSelection]);
        }
        /// <summary>
        /// Renders one grid column of one row from i_sequence. proc.posField maps the column to a
        /// field number, and proc.fieldPos maps that field back to its first column. For fields
        /// that can be fixed, that first column is the F cell and the next is the value cell, so
        /// either column paints both. A fixed field shows "X" and the combo text for fix_value;
        /// otherwise it shows a blank F and its position. fix_value must be within each list's
        /// range.
        /// </summary>
        private void dispField(int row, int col)
        {
            int i;
            switch (col)
            {
                case 0:  /* instr. address */
                    // The address is shown in binary, padded to four digits, so row 5 shows 0101.
                    // The 15-row limit in addMinstrButton_Click keeps indexes 0 to 14 within four
                    // digits.
                    string s = Convert.ToString(row, 2).PadLeft(4, '0');
                    seqDataGrid.Rows[row].Cells[0].Value = s;
                    break;
                // Only column 2 is listed for s0. Column 1 receives its value when column 2 is
                // drawn, which every full-row redraw does.
                case 2: /* s0 fields */                          
                    i = proc.posField[col];
                    if (i_sequence[row].fields[i].fix)
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "X";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value = s0comboBox.Items[i_sequence[row].fields[i].fix_value];
                    }
                    else
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value =
                            "pos.: " + i_sequence[row].fields[i].instr_pos.ToString() + " " + proc.Xes(i);
                    }
                    break;
                /* s1 fields */
                case 3: case 4:
                    i = proc.posField[col];
                    if (i_sequence[row].fields[i].fix)
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "X";
                        // s1 text comes from s1comboBox, whose last entry reads IP where
                        // s0comboBox's reads PC.
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value = s1comboBox.Items[i_sequence[row].fields[i].fix_value];
                    }
                    else
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value =
                            "pos.: " + i_sequence[row].fields[i].instr_pos.ToString() + " " + proc.Xes(i);
                    }
                    break;
                case 5: /* s1 write-back */
                    i = proc.posField[col];
                    // Write-back and load flags have no F column, so only their single cell is set
                    // from fix_value.
                    seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = s1wbcomboBox.Items[i_sequence[row].fields[i].fix_value];
                    break;
                case 6: case 7:  /* s2 */
                    i = proc.posField[col];
                    if (i_sequence[row].fields[i].fix)
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "X";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value = s2comboBox.Items[i_sequence[row].fields[i].fix_value];
                    }
                    else
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value =
                            "pos.: " + i_sequence[row].fields[i].instr_pos.ToString() + " " + proc.Xes(i);
                    }
                    break;
                case 8: case 9: /* s3 */
                    i = proc.posField[col];
                    if (i_sequence[row].fields[i].fix)
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "X";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value = s3comboBox.Items[i_sequence[row].fields[i].fix_value];
                    }
                    else
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value =
                            "pos.: " + i_sequence[row].fields[i].instr_pos.ToString() + " " + proc.Xes(i);
                    }
                    break;
                case 10: case 11:   /* s4 */
                    i = proc.posField[col];
                    if (i_sequence[row].fields[i].fix)
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "X";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value = s4comboBox.Items[i_sequence[row].fields[i].fix_value];
                    }
                    else
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value =
                            "pos.: " + i_sequence[row].fields[i].instr_pos.ToString() + " " + proc.Xes(i);
                    }
                    break;
                case 12: case 13: /* s5 */
                    i = proc.posField[col];
                    if (i_sequence[row].fields[i].fix)
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "X";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value = s5comboBox.Items[i_sequence[row].fields[i].fix_value];
                    }
                    else
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value =
                            "pos.: " + i_sequence[row].fields[i].instr_pos.ToString() + " " + proc.Xes(i);
                    }
                    break;
                case 14: case 15: /* s6 */
                    i = proc.posField[col];
                    if (i_sequence[row].fields[i].fix)
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "X";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value = s6comboBox.Items[i_sequence[row].fields[i].fix_value];
                    }
                    else
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value =
                            "pos.: " + i_sequence[row].fields[i].instr_pos.ToString() + " " + proc.Xes(i);
                    }
                    break;
                case 16: /* s6 write-back */
                    i = proc.posField[col];
                    seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = s6wbcomboBox.Items[i_sequence[row].fields[i].fix_value];
                    break;
                case 17: /* s7 */
                    i = proc.posField[col];
                    seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = s7comboBox.Items[i_sequence[row].fields[i].fix_value];
                    break;
                case 18: /* s8 */
                    i = proc.posField[col];
                    seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = s8comboBox.Items[i_sequence[row].fields[i].fix_value];
                    break;
                case 19: /* s9 */
                    i = proc.posField[col];
                    seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = s9comboBox.Items[i_sequence[row].fields[i].fix_value];
                    break;
                case 20: /* arg length */
                    i = proc.posField[col];
                    // Arg is always shown by its length alone, with no fixed test.
                    seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value =
                        "len.: " + i_sequence[row].fields[i].fix_value.ToString();
                    break;
                case 21: /* jmp */
                    i = proc.posField[col];
                    seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = jmpComboBox.Items[i_sequence[row].fields[i].fix_value];
                    break;
                case 22: case 23: /* cond */
                    i = proc.posField[col];
                    if (i_sequence[row].fields[i].fix)
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "X";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value = condComboBox.Items[i_sequence[row].fields[i].fix_value];
                    }
                    else
                    {
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = "";
                        seqDataGrid.Rows[row].Cells[proc.fieldPos[i] + 1].Value =
                            "pos.: " + i_sequence[row].fields[i].instr_pos.ToString() + " " + proc.Xes(i);
                    }
                    break;
                case 24: /* addr */
                    i = proc.posField[col];
                    seqDataGrid.Rows[row].Cells[proc.fieldPos[i]].Value = addrComboBox.Items[i_sequence[row].fields[i].fix_value];
                    break;
                default: break;
            }
        }



        /// <summary>
        /// Runs when the form is first displayed, by which time the caller has set i_sequence and
        /// interactive. The packed list is rebuilt from i_sequence with Store_long, replacing the
        /// constructor's single zero. A grid row is added for each entry after the first, because
        /// InitializeComponent already made one.
        /// </summary>
        private void EditInstr_Shown(object sender, EventArgs e)
        {
            if (interactive)
            {
                addMinstrButton.Visible = false;
                delMinstrButton.Visible = false;
            }
            sequence = new List<long>();
            for (int i = 0; i < i_sequence.Count; i++)
            {
                sequence.Add(i_sequence[i].Store_long());
                if (i > 0) seqDataGrid.Rows.Add();
            }
            // kind -1 redraws every row, whatever the other arguments are.
            dispAll(-1,-1,-1,-1,0);
            rowSelection = 0;
            seqDataGrid.ClearSelection();
            // Makes row 0, column 0 current, so delMinstrButton_Click has a CurrentRow even before
            // any cell is clicked.
            seqDataGrid.CurrentCell = seqDataGrid.Rows[rowSelection].Cells[0];
        }

        private void fixedEscButton_Click(object sender, EventArgs e)
        {
            fixedPanel.Visible = false;
        }

        /// <summary>
        /// Same write-back as the s4 handler, for jmp at width proc.jmp_s.
        /// </summary>
        private void jmpComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (jmpComboBox.Visible)
            {
                int val = jmpComboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.jmp_nr, proc.jmp_s, val);
                i_sequence[rowSelection].fields[proc.jmp_nr].fix_value = jmpComboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = jmpComboBox.SelectedItem;
                jmpComboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.jmp_nr, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for cond at width proc.cond_s.
        /// </summary>
        private void condComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (condComboBox.Visible)
            {
                int val = condComboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.cond_nr, proc.cond_s, val);
                i_sequence[rowSelection].fields[proc.cond_nr].fix_value = condComboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = condComboBox.SelectedItem;
                condComboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.cond_nr, sequence[rowSelection]);
            }
        }

        /// <summary>
        /// Same write-back as the s4 handler, for addr at width proc.addr_s.
        /// </summary>
        private void addrComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (addrComboBox.Visible)
            {
                int val = addrComboBox.SelectedIndex;
                sequence[rowSelection] = setField(sequence[rowSelection], proc.addr_nr, proc.addr_s, val);
                i_sequence[rowSelection].fields[proc.addr_nr].fix_value = addrComboBox.SelectedIndex;
                seqDataGrid.Rows[rowSelection].Cells[colSelection].Value = addrComboBox.SelectedItem;
                addrComboBox.Visible = false;
                dispAll(1, rowSelection, colSelection, proc.addr_nr, sequence[rowSelection]);
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reads a microprogram XML file into the lists. The root must be microprogram; its
        /// mprog_name fills the name box, and each instruction_list/instruction gives a name, an
        /// address and fields/field entries with name, fixed, length, value and position. A missing
        /// element makes SelectSingleNode return null and non-numeric text makes Convert.ToInt32
        /// throw, so either stops the load part way.
        /// </summary>
        private void XmlLoadMprog(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            // A file without a microprogram root only produces a warning, and nothing is changed.
            if (doc.SelectSingleNode("microprogram")== null)
            {
                MessageBox.Show("Not microprogram  file !", path,
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Warning,
                       MessageBoxDefaultButton.Button1);
            }                         
            else           
            {
                /* microprogram name */
                nameTextBox.Text = doc.SelectSingleNode("/microprogram/mprog_name").InnerText;
                /* instruction list*/
                XmlNodeList instruct_list = doc.SelectNodes("microprogram/instruction_list/instruction");
                foreach(XmlNode instruct in instruct_list)
                {
                    // Each instruction starts from proc.base_instruction.Clone(), and fields the
                    // file does not list keep what that clone holds.
                    proc.instruct new_instruct = proc.base_instruction.Clone();
                    new_instruct.name = instruct.SelectSingleNode("name").InnerText;
                    // The address is decimal text and becomes the index into sequence, i_sequence
                    // and the grid rows.
                    int new_addr = Convert.ToInt32(instruct.SelectSingleNode("address").InnerText);
                    /* fields */
                    XmlNodeList fields_list = instruct.SelectNodes("fields/field");
                    foreach(XmlNode field in fields_list)
                    {
                        string field_name = field.SelectSingleNode("name").InnerText;
                        // Maps the XML name to a field number; any name outside this list leaves
                        // field_nr at -1.
                        int field_nr = -1;
                        switch(field_name)
                        {
                            case "s0": field_nr = proc.s0nr;break;
                            case "s1": field_nr = proc.s1nr;break;
                            case "s1wb": field_nr = proc.s1wbnr;break;
                            case "s2": field_nr = proc.s2nr ;break;
                            case "s3": field_nr = proc.s3nr ; break;
                            case "s4": field_nr = proc.s4nr ; break;
                            case "s5": field_nr = proc.s5nr ; break;
                            case "s6": field_nr = proc.s6nr ; break;
                            case "s6wb": field_nr = proc.s6wbnr ; break;
                            case "s7": field_nr = proc.s7nr ; break;
                            case "s8": field_nr = proc.s8nr ; break;
                            case "s9": field_nr = proc.s9nr ; break;
                            case "arg": field_nr = proc.arg_nr ; break;
                            case "jmp": field_nr = proc.jmp_nr ; break;
                            case "cond": field_nr = proc.cond_nr ; break;
                            case "addr": field_nr = proc.addr_nr ; break;
                            default: break;
                        }
                        /* incomplete field list ? */
                        if (new_instruct.fields.Count < field_nr + 1)
                            while (new_instruct.fields.Count < field_nr + 1) /* extend empty fields */
                            {
                                // If the field list is shorter than field_nr + 1, padding entries
                                // are appended as fixed, with length, value and position 0, until
                                // field_nr can be indexed. For example, with 10 fields and
                                // field_nr 12, three entries are added.
                                proc.instr_field instr_f = new proc.instr_field();
                                instr_f.fix = true;
                                instr_f.field_len = 0;
                                instr_f.fix_value = 0;
                                instr_f.instr_pos = 0;
                                new_instruct.fields.Add(instr_f);
                            }
                        /* fields parameters */
                        new_instruct.fields[field_nr].fix =
                            Convert.ToInt32(field.SelectSingleNode("fixed").InnerText) == 1;
                        // The fixed element read just above counts as true only when it is 1;
                        // length, value and position are read as plain integers.
                        new_instruct.fields[field_nr].field_len =
                            Convert.ToInt32(field.SelectSingleNode("length").InnerText);
                        new_instruct.fields[field_nr].fix_value =
                            Convert.ToInt32(field.SelectSingleNode("value").InnerText);
                        new_instruct.fields[field_nr].instr_pos =
                            Convert.ToInt32(field.SelectSingleNode("position").InnerText);
                    }
                    /* update - add missing instructions */
                    if (new_addr > sequence.Count - 1)
                        while (new_addr > sequence.Count - 1)
                        {
                            // Grows sequence, i_sequence and the grid together until new_addr is a
                            // valid index. With one row and address 3, rows 1, 2 and 3 are added,
                            // each holding 0 and a base_instruction clone until the file fills it.
                            sequence.Add(0);
                            i_sequence.Add(proc.base_instruction.Clone());
                            seqDataGrid.Rows.Add();
                        }
                    /* store new instruction */
                    i_sequence[new_addr] = new_instruct;
                    // The packed word is recomputed from the finished instruction, so both lists
                    // agree for this address. Any entry already at this address is overwritten.
                    sequence[new_addr] = new_instruct.Store_long();
                }
            }
        }
        /// <summary>
        /// Loads a microprogram chosen in a file dialog through proc.XmlLoadMprog. The grid and
        /// both lists are first trimmed by repeated RemoveAt(0), so each keeps exactly one entry,
        /// its former last one, before loading.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openMprogFile = new OpenFileDialog();
            openMprogFile.AutoUpgradeEnabled = true;
            openMprogFile.CheckFileExists = true;
            openMprogFile.CheckPathExists = true;
            openMprogFile.DereferenceLinks = true;
            openMprogFile.Filter = "XML files (*.xml)|*.xml|All (*.*)|*.*";
            openMprogFile.FilterIndex = 1;
            openMprogFile.InitialDirectory = "";
 
            openMprogFile.Multiselect = false;
            openMprogFile.Title = "Microprogram file";

            // ShowDialog blocks until the dialog closes; cancelling or closing it ends the click
            // with no change.
            DialogResult result = openMprogFile.ShowDialog(); /* modal ! */
            if (result != DialogResult.OK) return;
            string sFileName = openMprogFile.FileName;
            // File.Exists is checked again after the dialog even though CheckFileExists is set,
            // and a missing file only produces a warning.
            if (!File.Exists(sFileName))
            {
                MessageBox.Show("No such file !", sFileName,
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Warning,
                       MessageBoxDefaultButton.Button1);
            }
            else
            {
                /* clear old editor memory */
                while (seqDataGrid.Rows.Count > 1) seqDataGrid.Rows.RemoveAt(0);
                while (sequence.Count > 1) sequence.RemoveAt(0);
                while (i_sequence.Count > 1) i_sequence.RemoveAt(0);
                /* load microprogram */
                proc.XmlLoadMprog(sFileName, ref i_sequence, ref sequence);
                /* fill missing editor memory */
                if (sequence.Count > 1)
                {
                    // The grid holds exactly one row after the trimming above, so one row is added
                    // for each sequence entry after the first. This keeps grid rows and list
                    // entries equal in number.
                    for (int r = 1; r < sequence.Count; r++) seqDataGrid.Rows.Add();
                }
                /* update editor */
                dispAll(-1, -1, -1, -1, 0);
            }
        }

        /// <summary>
        /// Writes i_sequence and the name box through proc.saveMprog to a path picked in a save
        /// dialog. The packed sequence list is not passed, so only the structured fields are given
        /// to the save. The dialog proposes the microprogram name as the file name and appends .xml
        /// when no extension is typed.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveMprogFile = new SaveFileDialog();
            saveMprogFile.AutoUpgradeEnabled = true;
            saveMprogFile.AddExtension = true;
            saveMprogFile.CheckPathExists = true;
            saveMprogFile.DefaultExt = ".xml";
            saveMprogFile.FileName = nameTextBox.Text;
            saveMprogFile.Filter = "XML files (*.xml)|*.xml|All (*.*)|*.*";
            saveMprogFile.FilterIndex = 1;
            saveMprogFile.Title = "Microprogram file";
            saveMprogFile.RestoreDirectory = true;
            DialogResult result = saveMprogFile.ShowDialog(); /* modal ! */
            if (result != DialogResult.OK) return;
            string sFileName = saveMprogFile.FileName;
            proc.saveMprog(sFileName, nameTextBox.Text, i_sequence);
        }

        /// <summary>
        /// Cancel sets both lists to null before closing and leaves apply false, for whoever reads
        /// them after the form closes.
        /// </summary>
        private void escButton_Click(object sender, EventArgs e)
        {
            sequence = null;
            i_sequence = null;
            Close();
        }

        /// <summary>
        /// OK keeps both lists as edited and sets apply before closing.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            apply = true;
            Close();
        }

        private void argEscButton_Click(object sender, EventArgs e)
        {
            argPanel.Visible = false;
        }

        /// <summary>
        /// Stores the chosen argument length in fix_value and sets its position to 16 minus that
        /// length, matching the panel's "position: rightmost" label. Length 5 gives position 11,
        /// length 16 gives 0 and length 0 gives 16. The row is then redrawn.
        /// </summary>
        private void argAccButton_Click(object sender, EventArgs e)
        {
            i_sequence[rowSelection].fields[(int)argPanel.Tag].fix_value = (int)argLenUpDown.Value;
            i_sequence[rowSelection].fields[(int)argPanel.Tag].instr_pos = 16 - (int)argLenUpDown.Value;
            argPanel.Visible = false;
            dispAll(0, rowSelection, colSelection, -1, sequence[rowSelection]);
        }

        /// <summary>
        /// Resets the editor to a single microinstruction: new lists holding one packed 0 and one
        /// clone of null_instr, and the grid cut back to one row before a full redraw. The old list
        /// objects are replaced, not cleared, so another reference to them still holds the earlier
        /// contents.
        /// </summary>
        private void newButton_Click(object sender, EventArgs e)
        {
            sequence = new List<long>();
            sequence.Add(0);
            i_sequence = new List<proc.instruct>();
            i_sequence.Add(null_instr.Clone());
            while (seqDataGrid.Rows.Count > 1) seqDataGrid.Rows.RemoveAt(0); /* leave 1-st row */
            dispAll(-1, -1, -1, -1, 0);
        }

        /// <summary>
        /// Appends one microinstruction (a packed 0 and a null_instr clone) and one grid row, up to
        /// 15 rows in all. Every row is then redrawn, because kind -1 ignores the row argument.
        /// </summary>
        private void addMinstrButton_Click(object sender, EventArgs e)
        {
            if (seqDataGrid.RowCount < 15)
            {
                /* new microinstruction */
                sequence.Add(0);
                i_sequence.Add(null_instr.Clone());
                seqDataGrid.Rows.Add();
                /* update all rows */
                dispAll(-1, seqDataGrid.RowCount - 1, -1, -1, 0);
            }
        }

        /// <summary>
        /// Deletes the current microinstruction when more than one row exists, keeping the grid,
        /// sequence and i_sequence at equal length.
        /// </summary>
        private void delMinstrButton_Click(object sender, EventArgs e)
        {
            int i;
            if (seqDataGrid.RowCount > 1 && seqDataGrid.CurrentRow != null)
            {
                // When the current row is the last one, the grid row actually removed is the one
                // before it. The last row first copies every cell of the row above, the last index
                // is removed from both lists, and then grid row Count-2 is deleted. With four rows
                // and row 3 current, row 3 ends up showing old row 2, and all three collections
                // hold three entries.
                if (seqDataGrid.CurrentRow.Index == seqDataGrid.Rows.Count - 1)
                {
                    for (i = 0; i < seqDataGrid.Columns.Count; i++)
                    {
                        seqDataGrid.Rows[seqDataGrid.Rows.Count - 1].Cells[i].Value =
                            seqDataGrid.Rows[seqDataGrid.Rows.Count - 2].Cells[i].Value;
                    }
                    sequence.RemoveAt(seqDataGrid.Rows.Count - 1);
                    i_sequence.RemoveAt(seqDataGrid.Rows.Count - 1);
                    seqDataGrid.Rows.RemoveAt(seqDataGrid.Rows.Count - 2);
                }
                else
                {
                    // Any other row is removed at the same index from both lists and from the
                    // grid.
                    sequence.RemoveAt(seqDataGrid.CurrentRow.Index);
                    i_sequence.RemoveAt(seqDataGrid.CurrentRow.Index);
                    seqDataGrid.Rows.Remove(seqDataGrid.CurrentRow);
                }
            }

            // Runs even when nothing was deleted. The full redraw renumbers the address column for
            // rows that moved up.
            dispAll(-1, seqDataGrid.RowCount - 1, -1, -1, 0);
        }

        /// <summary>
        /// Runs on every close path: OK, cancel and the window's close box.
        /// </summary>
        private void EditInstr_FormClosed(object sender, FormClosedEventArgs e)
        {
            closed = true;
        }

        /// <summary>
        /// Redraw entry point shared by all handlers. Kind 1 redraws one cell (row, col) through
        /// dispField, kind -1 redraws every column of every grid row, and any other kind (handlers
        /// pass 0) redraws every column of row only. Row bounds come from the grid's count, so the
        /// lists need at least that many entries.
        /// </summary>
        public void dispAll(int kind, int row, int col, int nr, long instr)
        {
            int r1, r2;
            if (kind == 1) dispField(row, col);
            else       /* new row / sequence clearing / generate all controls */
            {
                if (kind == -1)
                {
                    r1 = 0;
                    r2 = seqDataGrid.Rows.Count - 1;
                }
                else { r1 = row; r2 = row; }
                for (int i = r1; i <= r2; i++)
                {
                    for (int j = 0; j < seqDataGrid.ColumnCount; j++)
                        dispField(i, j);
                }
            }
        }
    }
}
