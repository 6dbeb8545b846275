/*
 * Displays and initialises the state of a processor simulator in a Windows Forms window. The grids
 * show memory areas, the contents of the first area, registers R0–R7, and the live and latched
 * condition flags. proc_Load runs once: it creates globState, fills the register and flag grids,
 * builds the microinstruction template i_instruction from sixteen fixed fields, and derives
 * i_state, ini_state, base_instruction and the i_microprog list from it. DisplayRam redraws both
 * memory grids from globState.areaList. dispAll redraws every instrDataGrid column through
 * dispField, which reads the template's fields through the posField/fieldPos index maps. The
 * SelectionChanged handlers clear selections so the grids behave as read-only displays.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SimProc11
{
    public partial class proc : Form
    {
        /// <summary>
        /// Rebuilds the area grid with one row per memory area, then the RAM grid with one row per
        /// word of the first area only. The early return keeps the areaList[0] accesses below from
        /// running on a null or empty list.
        /// </summary>
        private void DisplayRam()
        {
            if (globState.areaList == null || globState.areaList.Count == 0)
                // Sicherheitscheck, prüfung auf null, ob etwas vorhanden ist.
                return;

            // Clearing first makes repeated calls replace the rows instead of appending to them.
            areaDataGrid.Rows.Clear();
            for (int i = 0; i < globState.areaList.Count; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(areaDataGrid);
                // "X4" gives at least four uppercase hex digits, so an address of 255 shows as
                // "#00FF" and a length of 16 as "#0010".
                row.Cells[0].Value = "#" + globState.areaList[i].address.ToString("X4");
                row.Cells[1].Value = "#" + globState.areaList[i].length.ToString("X4");
                areaDataGrid.Rows.Add(row);
            }

            areaDataGrid.AllowUserToAddRows = false;
            // The area grid takes its font family from ramDataGrid, not from its own font.
            areaDataGrid.Font = new Font(ramDataGrid.Font.FontFamily, 8);
            areaDataGrid.RowTemplate.Height = 8;
            areaDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            areaDataGrid.ClearSelection();


            ramDataGrid.Rows.Clear();
            // The loop bound is the first area's length, and each row's address is that area's
            // start plus the offset; with a start of 0x0100, row 3 shows "#0103" next to area[3].
            for (int i = 0; i < globState.areaList[0].length; i++) // Anzahl der Platzetc. des 1. Speicherbereiches (Inhalt)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(ramDataGrid);
                row.Cells[0].Value = "#" + (globState.areaList[0].address + i).ToString("X4");
                row.Cells[1].Value = "#" + globState.areaList[0].area[i].ToString("X4"); //Ausgabe Inhalt
                ramDataGrid.Rows.Add(row);
            }

            ramDataGrid.RowHeadersVisible = false;
            ramDataGrid.AllowUserToAddRows = false;
            ramDataGrid.Font = new Font(ramDataGrid.Font.FontFamily, 8);
            ramDataGrid.RowTemplate.Height = 8;
            ramDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ramDataGrid.ClearSelection();
            ramDataGrid.Rows[0].Selected = true;
        }



        /// <summary>
        /// The order of steps matters: globState must exist before DisplayRam reads it, and
        /// i_instruction must be filled before the clones are taken. clearRam runs before the
        /// second DisplayRam, and i_microprog is seeded last from i_state.
        /// </summary>
        private void proc_Load(object sender, EventArgs e)
        {
            // Sorting is switched off in every grid so that header clicks can't reorder rows,
            // since row position stands for a register number, address or flag.
            foreach (DataGridViewColumn col in regDataGrid.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            foreach (DataGridViewColumn col in ramDataGrid.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            foreach (DataGridViewColumn col in areaDataGrid.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            foreach (DataGridViewColumn col in condDataGrid.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            foreach (DataGridViewColumn col in latchedCondDataGrid.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }



            // Initialisierung des Anwendungsprogramms
            // ---------------------------------------

            // Initialisieren der Zustände
            // neuer objekt der Klasse Zustand
            globState = new State();

            // Eight rows, R0 to R7. Each starts with sixteen zero bits in groups of four plus the
            // hex form "#0000", and R6 and R7 get the suffixes " SP" and " PC".
            for (int i = 0; i <= 7; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(regDataGrid);
                row.Cells[0].Value = "0000 0000 0000 0000  #0000";
                row.Cells[1].Value = "R" + i.ToString();
                if (i == 6)
                    // Spezielles Register R6 SP
                    row.Cells[1].Value += " SP";
                if (i == 7)
                    // Spezielles Register R7 PC
                    row.Cells[1].Value += " PC";
                regDataGrid.Rows.Add(row);
            }

            regDataGrid.RowHeadersVisible = false;
            regDataGrid.AllowUserToAddRows = false;
            regDataGrid.Font = new Font(regDataGrid.Font.FontFamily, 8);
            regDataGrid.RowTemplate.Height = 8;
            regDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            regDataGrid.ClearSelection();
            // Only row 0 (R0) is given a red foreground at load.
            regDataGrid.Rows[0].DefaultCellStyle.ForeColor = Color.Red;

            // This first call runs against the freshly created State; if its areaList is null or
            // empty, DisplayRam returns without touching the grids.
            DisplayRam();

            // Timing/Konditionspeicher
            condDataGrid.RowHeadersVisible = false;
            condDataGrid.AllowUserToAddRows = false;
            condDataGrid.Font = new Font(condDataGrid.Font.FontFamily, 8);

            // A single row holds the four flags, in column order C, V, N, Z, all starting at "0".
            DataGridViewRow row1 = new DataGridViewRow();
            row1.CreateCells(condDataGrid);

            row1.Cells[0].Value = "0"; // C       => cond	  
            row1.Cells[1].Value = "0"; // V       => cond
            row1.Cells[2].Value = "0"; // N       => cond
            row1.Cells[3].Value = "0"; // Z       => cond
            condDataGrid.Rows.Add(row1);

            latchedCondDataGrid.RowTemplate.Height = 8;
            latchedCondDataGrid.RowHeadersVisible = false;
            latchedCondDataGrid.AllowUserToAddRows = false;
            latchedCondDataGrid.Font = new Font(latchedCondDataGrid.Font.FontFamily, 8);

            // A new row object is built for the latched grid, because a row that already belongs
            // to condDataGrid can't be added to a second grid.
            row1 = new DataGridViewRow();
            row1.CreateCells(latchedCondDataGrid);
            row1.Cells[0].Value = "0";
            row1.Cells[1].Value = "0";
            row1.Cells[2].Value = "0";
            row1.Cells[3].Value = "0";
            latchedCondDataGrid.Rows.Add(row1);

            latchedCondDataGrid.RowTemplate.Height = 8;

            regDataGrid.ClearSelection();

            s3rbPicture.BackColor = System.Drawing.Color.Transparent;
            TransparentBackground(s1regRBlabel);
            TransparentBackground(s0regRBlabel);

            // Initialisierung für die Anzeige des Microprogramms für die Zustandsübergänge
            // mit i wird die Instruktion und f das Feld einen Bereich bzw mögliche auswahl von bits, 
            // welche im Microprogramm zur auswahl stehen zugeordnet.
            // ---------------------------------------
            i_instruction = new instruct();
            // Sixteen fields are added in a fixed order: s0, s1, s1wb, s2 to s6, s6wb, s7, s8, s9,
            // arg, jmp, cond, addr. Their list index is what posField maps grid columns to. Each
            // one starts with fix = true, so dispField takes its "X" plus combo-box-text branch
            // for them.
            i_instruction.fields = new List<instr_field>(); // eine Liste im aktuellen Instruction

            instr_field f;

            f = new instr_field();
            f.field_len = s0s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = s1s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = s1wbs;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = s2s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = s3s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = s4s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = s5s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = s6s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = s6wbs;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = s7s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = s8s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = s9s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = arg_s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = jmp_s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = cond_s;
            f.fix = true;
            i_instruction.fields.Add(f);

            f = new instr_field();
            f.field_len = addr_s;
            f.fix = true;
            i_instruction.fields.Add(f);

            // The state word starts at zero and is loaded into i_state through Load_Long.
            // ini_state and base_instruction each come from their own Clone() call on the same
            // template.
            b_state = 0;
            // Globales Objekt i_state erzeugen und mit b_state füllen
            i_state = i_instruction.Clone();
            i_state.Load_Long(b_state);		// gibt die bits an den defaultwert weiter
            b_instruction = 0;				// Anzeige Register 
            ini_state = i_instruction.Clone();

            base_instruction = i_instruction.Clone();

            prog_instruction = 0;
            // Convert.ToString with base 2 gives "0", which PadLeft widens to sixteen zeros for
            // the instruction image label.
            instrImageLabel.Text = Convert.ToString(prog_instruction, 2).PadLeft(16, '0');


            // The memory areas are reset and the grids redrawn after the instruction setup, so the
            // RAM view and state display reflect the cleared memory.
            clearRam(ref globState.areaList);
            DisplayRam();
            DisplayState();

            // Undo starts disabled and shows the gray image.
            undoButton.Enabled = false;
            undoButton.BackgroundImage = undoGrayPicture.Image;

            i_microprog = new List<instruct>();
            // The microprogram starts with one entry, a clone of the initial state. dispAll's
            // Count > 0 test therefore holds from load onward.
            i_microprog.Add(i_state.Clone());
        }




        /// <summary>
        /// Clearing the selection on every change stops the register grid from keeping a
        /// highlighted row after a click.
        /// </summary>
        private void regDataGrid_SelectionChanged(object sender, EventArgs e)
        {
            regDataGrid.ClearSelection();
        }

        /// <summary>
        /// Same rule for the live condition-flag grid.
        /// </summary>
        private void condDataGrid_SelectionChanged(object sender, EventArgs e)
        {
            condDataGrid.ClearSelection();
        }

        /// <summary>
        /// Same rule for the latched condition-flag grid.
        /// </summary>
        private void latchedCondDataGrid_SelectionChanged(object sender, EventArgs e)
        {
            latchedCondDataGrid.ClearSelection();
        }

        private void procPanel_Paint(object sender, PaintEventArgs e)
        {


        }

        /// <summary>
        /// Writes the text for one instrDataGrid column, always in row 0. posField turns the column
        /// into a field index j, and fieldPos turns j back into the field's first cell. Fields that
        /// can be fixed or variable use two cells. When fixed, the first cell shows "X" and the
        /// second shows the combo item at fix_value. When variable, the first cell is empty and the
        /// second shows "pos." plus instr_pos and the Bits text. Column 1 and any column above 24
        /// match no case and are left unchanged.
        /// </summary>
        private void dispField(int col)
        {
            int row = 0;
            int j;
            string disp;

            switch (col)
            {
                case 0:
                    // Row is always 0 here, so the first column always reads "0000".
                    disp = Convert.ToString(row, 2).PadLeft(4, '0');
                    instrDataGrid.Rows[row].Cells[0].Value = disp;
                    break;

                case 2:
                    // Whichever of a column pair is passed, the writes go to fieldPos[j] and the
                    // cell after it, so both columns of a pair produce the same output.
                    j = posField[col];
                    if (i_instruction.fields[j].fix)
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "X";
                        // fix_value is used directly as an index into the combo box items, so it
                        // must lie within that box's item count.
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = s0comboBox.Items[i_instruction.fields[j].fix_value];
                    }
                    else
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = "pos." + (i_instruction.fields[j].instr_pos).ToString() + ": " + Bits(s0, s0s);
                    }
                    break;

                case 3:
                case 4:
                    j = posField[col];
                    if (i_instruction.fields[j].fix)
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "X";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = s1comboBox.Items[i_instruction.fields[j].fix_value];
                    }
                    else
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = "pos." + (i_instruction.fields[j].instr_pos).ToString() + ": " + Bits(s1, s1s);
                    }
                    break;

                // The s1 write-back field has no variable form: it always shows the combo item for
                // fix_value in a single cell.
                case 5:
                    j = posField[col];
                    instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = s1wbcomboBox.Items[i_instruction.fields[j].fix_value];
                    break;

                case 6:
                case 7:
                    j = posField[col];
                    if (i_instruction.fields[j].fix)
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "X";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = s2comboBox.Items[i_instruction.fields[j].fix_value];
                    }
                    else
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = "pos." + (i_instruction.fields[j].instr_pos).ToString() + ": " + Bits(s2, s2s);
                    }
                    break;

                case 8:
                case 9:
                    j = posField[col];
                    if (i_instruction.fields[j].fix)
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "X";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = s3comboBox.Items[i_instruction.fields[j].fix_value];
                    }
                    else
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = "pos." + (i_instruction.fields[j].instr_pos).ToString() + ": " + Bits(s3, s3s);
                    }
                    break;

                case 10:
                case 11:
                    j = posField[col];
                    if (i_instruction.fields[j].fix)
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "X";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = s4comboBox.Items[i_instruction.fields[j].fix_value];
                    }
                    else
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = "pos." + (i_instruction.fields[j].instr_pos).ToString() + ": " + Bits(s4, s4s);
                    }
                    break;

                case 12:
                case 13:
                    j = posField[col];
                    if (i_instruction.fields[j].fix)
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "X";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = s5comboBox.Items[i_instruction.fields[j].fix_value];
                    }
                    else
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = "pos." + (i_instruction.fields[j].instr_pos).ToString() + ": " + Bits(s5, s5s);
                    }
                    break;

                case 14:
                case 15:
                    j = posField[col];
                    if (i_instruction.fields[j].fix)
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "X";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = s6comboBox.Items[i_instruction.fields[j].fix_value];
                    }
                    else
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = "pos." + (i_instruction.fields[j].instr_pos).ToString() + ": " + Bits(s6, s6s);
                    }
                    break;

                // The s6 write-back field likewise has a single cell and no fix check.
                case 16:
                    j = posField[col];
                    instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = s6wbcomboBox.Items[i_instruction.fields[j].fix_value];
                    break;

                case 17:
                    j = posField[col];
                    instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = s7comboBox.Items[i_instruction.fields[j].fix_value];
                    break;

                case 18:
                    j = posField[col];
                    instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = s8comboBox.Items[i_instruction.fields[j].fix_value];
                    break;

                case 19:
                    j = posField[col];
                    instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = s9comboBox.Items[i_instruction.fields[j].fix_value];
                    break;

                // The arg field shows its number as is, so a fix_value of 3 appears as "len.: 3".
                case 20:
                    j = posField[col];
                    instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "len.: " + i_instruction.fields[j].fix_value.ToString();
                    break;

                case 21:
                    j = posField[col];
                    instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = jmpComboBox.Items[i_instruction.fields[j].fix_value];
                    break;

                // The condition field follows the same two-cell rule, but its variable form uses
                // sCond with cond_s.
                case 22:
                case 23:
                    j = posField[col];
                    if (i_instruction.fields[j].fix)
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "X";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = condComboBox.Items[i_instruction.fields[j].fix_value];
                    }
                    else
                    {
                        instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = "";
                        instrDataGrid.Rows[row].Cells[fieldPos[j] + 1].Value = "pos." + (i_instruction.fields[j].instr_pos).ToString() + ": " + Bits(sCond, cond_s);
                    }
                    break;

                // The address field uses a single cell with no fix check.
                case 24:
                    j = posField[col];
                    instrDataGrid.Rows[row].Cells[fieldPos[j]].Value = addrComboBox.Items[i_instruction.fields[j].fix_value];
                    break;
            }
        }

        /// <summary>
        /// Clearing on every change keeps user clicks from leaving a row highlighted in the RAM
        /// grid.
        /// </summary>
        private void ramDataGrid_SelectionChanged(object sender, EventArgs e)
        {
            ramDataGrid.ClearSelection();
        }

        /// <summary>
        /// Redraws every column by calling dispField for each index from 0 up to ColumnCount − 1,
        /// then updates the address and instruction labels.
        /// </summary>
        private void dispAll(long instr)
        {
            // alle Werte ausgeben
            for (int i = 0; i < instrDataGrid.ColumnCount; i++)
                dispField(i);

            if (i_microprog != null && i_microprog.Count > 0)
            {
                // currInstr appears as four binary digits, so 5 shows as "0101". The "|"
                // placeholder is used when the microprogram list is null or empty, or when
                // currInstr is negative.
                if (currInstr >= 0)
                    addrLabel.Text = Convert.ToString(currInstr, 2).PadLeft(4, '0');
                else
                    addrLabel.Text = "|";
            }
            else
                addrLabel.Text = "|";

            // aktueller Instruktionsstatus wird angezeigt.
            b_procInstrLabel.Text = ((Convert.ToString(b_instruction, 2)).PadLeft(sXpos[sXpos.Length - 1], '0'));
        }

        /// <summary>
        /// Disposes the designer components container only when disposing is true, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
