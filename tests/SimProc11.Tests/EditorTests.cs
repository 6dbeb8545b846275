/*
 * Exercises the microprogram editor in both of its modes, and the decoder window, each time on a
 * freshly opened proc form. A microprogram is installed with the Program helper. The editor is
 * then opened either modally through Driver.Modal, whose callback runs the checks while the dialog
 * is up, or from the interactive button, where it stays open beside the form. Results are read
 * back from the form's i_microprog list after OK or Esc. Grid cells are checked as display
 * strings: column 7 is the ALU field, 21 the jump kind and 24 the target address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SimProc11.Tests.EngineeringTests;

namespace SimProc11.Tests
{
    // the modal and the interactive microprogram editor, the Decoder window
    public class EditorTests
    {
        /// <summary>
        /// A row with ALU code 4, shown as R+1, taking its register from s1 = 1 and writing the
        /// result back, so each execution adds 1 to R1.
        /// </summary>
        static readonly Action<proc.instruct> incR1 = i =>
        {
            i.fields[proc.s1nr].fix_value = 1; i.fields[proc.s2nr].fix_value = 4; i.fields[proc.s1wbnr].fix_value = 1;
        };

        [Fact]
        public void ModalEditorEditsTheMicroprogram()
        {
            // A fresh name in the temp folder, so a run never opens a file left by an earlier one;
            // it is deleted once the editor has closed.
            string file = Path.Combine(Path.GetTempPath(), "simproc11-edit-" + Guid.NewGuid().ToString("N") + ".xml");
            using (proc p = Driver.Open())
            {
                Program(p, incR1, Jump(3, 0, 0));
                // The editor is modal, so its checks run inside the callback that Driver.Modal
                // fires once EditInstr appears; a failing assert closes the dialog and is rethrown
                // after the click returns.
                Driver.Modal<EditInstr>(() => Driver.Click(p, "editButton_Click"), ed =>
                {
                    DataGridView g = ed.seqDataGrid;
                    Assert.Equal(2, g.Rows.Count);
                    // Column 7 shows incR1's ALU code as five binary digits and a name; column 21
                    // shows the second row's jump kind 3.
                    Assert.Equal("00100 - R+1", g.Rows[0].Cells[7].Value);
                    Assert.Equal("11 - jmp", g.Rows[1].Cells[21].Value);
                    Assert.Equal(4, ed.s4comboBox.Items.Count);

                    Driver.Click(ed, "addMinstrButton_Click");
                    Assert.Equal(3, g.Rows.Count);
                    // The appended third row shows its address, 2, as four binary digits in column
                    // 0.
                    Assert.Equal("0010", g.Rows[2].Cells[0].Value);
                    g.CurrentCell = g.Rows[1].Cells[0];
                    // Deleting the selected second row moves the blank row up into its place, and
                    // its jump kind reads as none.
                    Driver.Click(ed, "delMinstrButton_Click");
                    Assert.Equal(2, g.Rows.Count);
                    Assert.Equal("00 - no", g.Rows[1].Cells[21].Value);

                    // Each column click opens the editor for that field of row 1: a pop-up list,
                    // the fixed check box, the position spinner or the length spinner, each
                    // committed by picking or by its accept handler.
                    Driver.Cell(ed, "seqDataGrid_CellClick", 7, 1);
                    Driver.Pick(ed, "s2comboBox", 9);
                    Assert.Equal("01001 - R-L", g.Rows[1].Cells[7].Value);
                    Driver.Cell(ed, "seqDataGrid_CellClick", 1, 1);
                    Driver.Get<CheckBox>(ed, "fixedCheckBox").Checked = false;
                    Driver.Cell(ed, "seqDataGrid_CellClick", 2, 1);
                    Driver.Get<NumericUpDown>(ed, "fieldUpDown").Value = 4;
                    Driver.Click(ed, "fieldAccButton_Click");
                    Assert.Equal("pos.: 4 xxx", g.Rows[1].Cells[2].Value);
                    Driver.Cell(ed, "seqDataGrid_CellClick", 20, 1);
                    Driver.Get<NumericUpDown>(ed, "argLenUpDown").Value = 8;
                    Driver.Click(ed, "argAccButton_Click");
                    Assert.Equal("len.: 8", g.Rows[1].Cells[20].Value);
                    Driver.Cell(ed, "seqDataGrid_CellClick", 23, 1);
                    Driver.Pick(ed, "condComboBox", 4);
                    Driver.Cell(ed, "seqDataGrid_CellClick", 24, 1);
                    // The address list opens at index 0, and index 15 is then shown as stop.
                    Assert.Equal(0, ed.addrComboBox.SelectedIndex);
                    Driver.Pick(ed, "addrComboBox", 15);
                    Assert.Equal("1111 - stop", g.Rows[1].Cells[24].Value);

                    // a file saved and opened again
                    Assert.Null(Driver.Warning(() => Driver.Click(ed, "saveButton_Click"), file));
                    // New cuts the grid to one row, so the two rows seen after Open can only have
                    // come from the saved file.
                    Driver.Click(ed, "newButton_Click");
                    Assert.Equal(1, g.Rows.Count);
                    Assert.Null(Driver.Warning(() => Driver.Click(ed, "openButton_Click"), file));
                    Assert.Equal(2, g.Rows.Count);
                    Assert.Equal("01001 - R-L", g.Rows[1].Cells[7].Value);
                    Driver.Click(ed, "okButton_Click");
                });
                File.Delete(file);
                List<proc.instruct> m = Microprog(p);
                Assert.Equal(2, m.Count);
                // After OK, the form's own list holds row 1's edits: ALU 9, position 4 of the now
                // free s0 field, argument length 8, condition 4 and address 15.
                Assert.Equal(new[] { 9, 4, 8, 4, 15 }, new[] { m[1].fields[proc.s2nr].fix_value, m[1].fields[proc.s0nr].instr_pos,
                    m[1].fields[proc.arg_nr].fix_value, m[1].fields[proc.cond_nr].fix_value, m[1].fields[proc.addr_nr].fix_value });
                Assert.False(m[1].fields[proc.s0nr].fix);
                // OK also puts execution back at row 0, shown as 0000.
                Assert.Equal(0, Curr(p));
                Assert.Equal("0000", Text(p, "addrLabel"));

                // Esc drops the editor's changes
                Driver.Modal<EditInstr>(() => Driver.Click(p, "editButton_Click"), ed =>
                {
                    Driver.Click(ed, "newButton_Click");
                    // Esc after New must leave the form's two-row microprogram unchanged.
                    Driver.Click(ed, "escButton_Click");
                });
                Assert.Equal(2, Microprog(p).Count);
            }
        }

        [Fact]
        public void InteractiveEditorTakesTheCurrentMicroinstruction()
        {
            using (proc p = Driver.Open())
            {
                Program(p, incR1, Jump(3, 0, 0), i => { });
                // The interactive editor is not modal. It is kept in the form's edit field, and
                // DoEvents lets it be shown before it is checked.
                Driver.Click(p, "intEditButton_Click");
                Application.DoEvents();
                EditInstr ed = Driver.Get<EditInstr>(p, "edit");
                Assert.True(ed.Visible);
                Assert.Equal(3, ed.seqDataGrid.Rows.Count);

                // ALU 13 is set on the form's current instruction, row 0. Replace writes it into
                // that grid row and moves the selection to row 1. Append adds it after the last
                // row, not at the selection.
                Field(p, 7, "s2comboBox", 13);
                Driver.Click(p, "replaceButton_Click");
                Assert.Equal("01101 - L&R", ed.seqDataGrid.Rows[0].Cells[7].Value);
                Assert.Equal(1, ed.seqDataGrid.CurrentRow.Index);
                Driver.Click(p, "appendButton_Click");
                Assert.Equal(4, ed.seqDataGrid.Rows.Count);
                Assert.Equal("01101 - L&R", ed.seqDataGrid.Rows[3].Cells[7].Value);
                Assert.Equal("11 - jmp", ed.seqDataGrid.Rows[1].Cells[21].Value);

                Driver.Click(ed, "okButton_Click");
                Application.DoEvents();
                List<proc.instruct> m = Microprog(p);
                Assert.Equal(4, m.Count);
                // Row 2, the empty one, keeps ALU 0. Rows 0 and 3 carry 13, and row 1 keeps its
                // jump kind 3.
                Assert.Equal(new[] { 13, 3, 0, 13 }, new[] { m[0].fields[proc.s2nr].fix_value, m[1].fields[proc.jmp_nr].fix_value,
                    m[2].fields[proc.s2nr].fix_value, m[3].fields[proc.s2nr].fix_value });
                Assert.Equal(0, Curr(p));
            }
        }

        [Fact]
        public void DecoderShowsItsPhases()
        {
            using (proc p = Driver.Open())
            {
                Driver.Click(p, "decoderButton_Click");
                // Single fails the test unless exactly one Decoder window is open; using closes it
                // at the end.
                using (Decoder d = Application.OpenForms.OfType<Decoder>().Single())
                {
                    DataGridView g = Driver.Get<DataGridView>(d, "phaseDataGrid");
                    Assert.Equal(new object[] { "--Initial state", "Fetch phase", "--Opcode", "Phase 1" },
                        g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());
                    Assert.Equal("Fetch", g.Rows[1].Cells[1].Value);
                }
            }
        }
    }
}
