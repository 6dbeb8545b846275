/*
 * Drives the main proc form through its engineering-mode handlers. The tests set register and
 * machine values, choose multiplexer and control fields, step single microinstructions, undo a
 * step and split IR into opcode and argument. Several helpers here are also used by EditorTests:
 * Value and Reg enter numbers through the shared value panel, Field opens a column of the
 * instruction grid and picks from its list, and Program installs a microprogram. The getters read
 * labels, globState, i_instruction, currInstr and i_microprog back by reflection. Each test opens
 * its own form and checks both the State values and the strings shown in labels and grids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace SimProc11.Tests
{
    // set signals, edit machine data, RAM areas, step, undo, IR split
    public class EngineeringTests
    {
        /// <summary>
        /// A row of 0 or more clicks column 1 of that grid row to open the value panel. A row of -1
        /// calls the handler as a button click. Then v is entered and accepted.
        /// </summary>
        internal static void Value(proc p, string open, decimal v, int row = -1)
        {
            if (row >= 0) Driver.Cell(p, open, 1, row); else Driver.Click(p, open);
            Driver.Get<NumericUpDown>(p, "newValueUpDown").Value = v;
            Driver.Click(p, "newValueAccButton_Click");
        }

        /// <summary>
        /// Register r is row r of the register grid, so Reg(p, 2, 3) stores 3 in R2.
        /// </summary>
        internal static void Reg(proc p, int r, int v) { Value(p, "regDataGrid_CellClick", v, r); }

        // a field set through its column of the instruction grid and its pop-up list
        internal static void Field(proc p, int col, string combo, int value)
        {
            // Row 0 of the instruction grid is clicked before Pick, which shows the list itself
            // and selects the value.
            Driver.Cell(p, "instrDataGrid_CellClick", col);
            Driver.Pick(p, combo, value);
        }

        internal static string Text(proc p, string label) { return Driver.Get<Label>(p, label).Text; }
        internal static State St(proc p) { return Driver.Get<State>(p, "globState"); }
        internal static proc.instruct Instr(proc p) { return Driver.Get<proc.instruct>(p, "i_instruction"); }

        /// <summary>
        /// Sets R1 = 5 and R2 = 3 and puts R1 on the left bus with s0 = 1 and R2 on the right with
        /// s1 = 2. Both buses are fed from the registers with s4 and s3 at 0, and ALU 7 (L+R) is
        /// selected.
        /// </summary>
        static void AddRegisters(proc p)
        {
            Reg(p, 1, 5);
            Reg(p, 2, 3);
            Field(p, 2, "s0comboBox", 1);
            Field(p, 4, "s1comboBox", 2);
            Field(p, 11, "s4comboBox", 0);
            Field(p, 9, "s3comboBox", 0);
            Field(p, 7, "s2comboBox", 7);
        }

        [Fact]
        public void FieldsSelectTheDatapath()
        {
            using (proc p = Driver.Open())
            {
                AddRegisters(p);
                Assert.Equal("#0005", Text(p, "lbVlabel"));
                Assert.Equal("#0003", Text(p, "rbVlabel"));
                // 5 + 3 = 8 on the output bus.
                Assert.Equal("#0008", Text(p, "obVlabel"));
                Assert.Equal("L+R", Text(p, "s2aluClabel"));
                Assert.Equal("001 - R1", Driver.Get<DataGridView>(p, "instrDataGrid").Rows[0].Cells[2].Value);

                Field(p, 7, "s2comboBox", 8);
                // ALU 8 gives 5 - 3 = 2. ALU 9 gives 3 - 5 = -2, shown in 16-bit two's complement
                // as #FFFE, which sets N, the third of the four CVNZ digits.
                Assert.Equal("#0002", Text(p, "obVlabel"));
                Field(p, 7, "s2comboBox", 9);
                Assert.Equal("#FFFE", Text(p, "obVlabel"));
                Assert.Equal("0010", Text(p, "condLabel"));
                Assert.Equal("1", Driver.Get<DataGridView>(p, "condDataGrid").Rows[0].Cells[2].Value);

                Field(p, 21, "jmpComboBox", 2);
                Field(p, 23, "condComboBox", 5);
                Field(p, 24, "addrComboBox", 15);
                DataGridViewRow row = Driver.Get<DataGridView>(p, "instrDataGrid").Rows[0];
                Assert.Equal(new object[] { "10 - ~cond", "101 - new V", "1111 - stop" }, new[] { row.Cells[21].Value, row.Cells[23].Value, row.Cells[24].Value });
                // Each value sits at its field's bit offset: s0 = 1 at bit 0, s1 = 2 at bit 3, ALU
                // 9 at bit 7, jump kind 2 at bit 27, condition 5 at bit 29 and address 15 at bit
                // 32. The L suffixes keep the high shifts out of int arithmetic, where 5 << 29
                // would overflow and a shift by 32 would act as a shift by 0.
                long image = 1 | 2 << 3 | 9 << 7 | 2L << 27 | 5L << 29 | 15L << 32;
                Assert.Equal(image, Driver.Get<long>(p, "b_instruction"));
                // The form's stored image must match the one Store_long rebuilds from the field
                // objects.
                Assert.Equal(image, Instr(p).Store_long());
            }
        }

        [Fact]
        public void DiagramClicksSetTheirFields()
        {
            using (proc p = Driver.Open())
            {
                // Each entry holds a diagram handler, the field index it sets and the value
                // expected afterwards. The s6wb handler appears twice, expecting 1 after the first
                // call and 0 after the second.
                var clicks = new List<Tuple<string, int, int>>
                {
                    Tuple.Create("arBufLinePicture_DoubleClick", proc.s5nr, 1),
                    Tuple.Create("drLinePicture_DoubleClick", proc.s5nr, 2),
                    Tuple.Create("irLinePicture_DoubleClick", proc.s5nr, 3),
                    Tuple.Create("regLinePicture_Click", proc.s5nr, 0),
                    Tuple.Create("drLlinePicture_DoubleClick", proc.s4nr, 1),
                    Tuple.Create("argLlinePicture_DoubleClick", proc.s4nr, 2),
                    Tuple.Create("regLlinePicture_DoubleClick", proc.s4nr, 0),
                    Tuple.Create("drRlinePicture_DoubleClick", proc.s3nr, 1),
                    Tuple.Create("argRlinePicture_DoubleClick", proc.s3nr, 2),
                    Tuple.Create("regRlinePicture_Click", proc.s3nr, 0),
                    Tuple.Create("regArrPicture_Click", proc.s1wbnr, 1),
                    Tuple.Create("arBufArrPicture_DoubleClick", proc.s7nr, 1),
                    Tuple.Create("irArrPicture_DoubleClick", proc.s8nr, 1),
                    Tuple.Create("s9latchCVNZpicture_DoubleClick", proc.s9nr, 1),
                    Tuple.Create("s6picture_DoubleClick", proc.s6nr, 1),
                    Tuple.Create("s6wbpicture_DoubleClick", proc.s6wbnr, 1),
                    Tuple.Create("s6wbpicture_DoubleClick", proc.s6wbnr, 0),
                };
                foreach (var c in clicks)
                {
                    Driver.Click(p, c.Item1);
                    // The handler name is the failure message, so a failing entry can be
                    // identified.
                    Assert.True(c.Item3 == Instr(p).fields[c.Item2].fix_value, c.Item1);
                }

                // the multiplexers open their lists
                var muxes = new[] {
                    Tuple.Create("s0regLBpicture_DoubleClick", "s0comboBox", proc.s0nr, 4),
                    Tuple.Create("s1regLBpicture_DoubleClick_1", "s1comboBox", proc.s1nr, 5),
                    Tuple.Create("s2aluPicture_DoubleClick", "s2comboBox", proc.s2nr, 13),
                    Tuple.Create("s3rbPicture_DoubleClick", "s3comboBox", proc.s3nr, 1),
                    Tuple.Create("s4lbPicture_DoubleClick", "s4comboBox", proc.s4nr, 2),
                    Tuple.Create("s5obPicture_DoubleClick", "s5comboBox", proc.s5nr, 3) };
                // Double-clicking a multiplexer picture makes its list visible, and the picked
                // index becomes the field's value.
                foreach (var m in muxes)
                {
                    Driver.Click(p, m.Item1);
                    Assert.True(Driver.Get<ComboBox>(p, m.Item2).Visible, m.Item1);
                    Driver.Pick(p, m.Item2, m.Item4);
                    Assert.Equal(m.Item4, Instr(p).fields[m.Item3].fix_value);
                }
                Assert.Equal("R4", Text(p, "s0regClabel"));
                Assert.Equal("R5", Text(p, "s1regClabel"));
                Assert.Equal("L&R", Text(p, "s2aluClabel"));
                Assert.Equal("IR", Text(p, "s5obClabel"));
            }
        }

        [Fact]
        public void FreeFieldIsTakenFromIR()
        {
            using (proc p = Driver.Open())
            {
                // IR = #0300 has only bits 8 and 9 set.
                Value(p, "irLabel_Click", 0x0300);
                Driver.Cell(p, "instrDataGrid_CellClick", 1);
                // Unchecking fixed frees s0, so its register is read from IR at the position
                // entered next. From bit 8 the three bits are 011, which selects R3.
                Driver.Get<CheckBox>(p, "fixedCheckBox").Checked = false;
                Assert.False(Instr(p).fields[proc.s0nr].fix);
                Driver.Cell(p, "instrDataGrid_CellClick", 2);
                // Clicking column 2 of a free field opens the position panel instead of a list.
                Assert.True(Driver.Get<Panel>(p, "instrFieldPanel").Visible);
                Driver.Get<NumericUpDown>(p, "fieldUpDown").Value = 8;
                Driver.Click(p, "fieldAccButton_Click");
                Assert.Equal("R3", Text(p, "s0regClabel"));
                Assert.Equal("pos.8: 011", Driver.Get<DataGridView>(p, "instrDataGrid").Rows[0].Cells[2].Value);
            }
        }

        [Fact]
        public void MachineDataIsEdited()
        {
            using (proc p = Driver.Open())
            {
                Reg(p, 7, 0xBEEF);
                // A register row shows the value in four binary groups and then in hex.
                Assert.Equal("1011 1110 1110 1111 #BEEF", Driver.Get<DataGridView>(p, "regDataGrid").Rows[7].Cells[0].Value);
                Value(p, "irVlabel_Click", 0x1234);
                Value(p, "drVlabel_Click", 0x0042);
                Value(p, "arBufPicture_Click", 0x0002);
                // RAM row 2 is cell 2 of the first area, areaList[0].
                Value(p, "ramDataGrid_CellClick", 0x0077, 2);
                State s = St(p);
                Assert.Equal(new[] { 0x1234, 0x0042, 0x0002 }, new[] { s.ir, s.dr, s.arbuf });
                Assert.Equal("#1234", Text(p, "irVlabel"));
                Assert.Equal("#0042", Text(p, "drVlabel"));
                Assert.Equal("#0002", Text(p, "arbufVlabel"));
                Assert.Equal(0x77, s.areaList[0].area[2]);
                Assert.Equal("#0077", Driver.Get<DataGridView>(p, "ramDataGrid").Rows[2].Cells[1].Value);

                // new CVNZ through the panel (header click), latched CVNZ by double-clicking one bit
                Driver.Cell(p, "condDataGrid_CellClick", 0, -1);
                Assert.True(Driver.Get<Panel>(p, "condPanel").Visible);
                Driver.Get<CheckBox>(p, "c_checkBox").Checked = true;
                Driver.Get<CheckBox>(p, "z_checkBox").Checked = true;
                Driver.Click(p, "condAccButton_Click");
                Assert.Equal(0x9, St(p).newCVNZ);
                Assert.Equal("1001", Text(p, "condLabel"));
                // The latched flags use the same panel; with only V checked the result is 0x4.
                Driver.Cell(p, "latchedCondDataGrid_CellClick", 0, -1);
                Driver.Get<CheckBox>(p, "v_checkBox").Checked = true;
                Driver.Click(p, "condAccButton_Click");
                Assert.Equal(0x4, St(p).condCVNZ);
                // A double-click flips one flag. Column 2 of the latched grid adds N (0x4 to 0x6),
                // and column 0 of the new grid clears C (0x9 to 0x1).
                Driver.Cell(p, "latchedCondDataGrid_CellDoubleClick", 2, 0);
                Driver.Cell(p, "condDataGrid_CellDoubleClick", 0, 0);
                Assert.Equal(0x6, St(p).condCVNZ);
                Assert.Equal(0x1, St(p).newCVNZ);
                Assert.Equal("0110", Text(p, "latchedCondLabel"));
            }
        }

        /// <summary>
        /// Fills in the add-area panel and accepts it. Returns the caption of the message box the
        /// accept raises, or null when no box appears.
        /// </summary>
        static string AddArea(proc p, int address, int length)
        {
            Driver.Click(p, "addAreaButton_Click");
            Driver.Get<NumericUpDown>(p, "newAreaAddrUpDown").Value = address;
            Driver.Get<NumericUpDown>(p, "newAreaLenUpDown").Value = length;
            return Driver.Warning(() => Driver.Click(p, "newAreaAccButton_Click"));
        }

        [Fact]
        public void RamAreasAreAddedCheckedAndShown()
        {
            using (proc p = Driver.Open())
            {
                Assert.Null(AddArea(p, 0x10, 3));
                // #FFFE + 4 - 1 = #10001 runs past the 16-bit address space, and that end address
                // is the caption.
                Assert.Equal("#10001", AddArea(p, 0xFFFE, 4));
                // The area #0002-#0005 is refused with the caption #0000-#0003, a range it
                // overlaps.
                Assert.Equal("#0000-#0003", AddArea(p, 0x2, 4));
                // Esc closes the panel after the two refusals, leaving the first area and the one
                // at #0010.
                Driver.Click(p, "newAreaEscButton_Click");
                DataGridView areas = Driver.Get<DataGridView>(p, "areaDataGrid");
                Assert.Equal(2, St(p).areaList.Count);
                Assert.Equal("#0010", areas.Rows[1].Cells[0].Value);
                Assert.Equal("#0003", areas.Rows[1].Cells[1].Value);

                // Selecting row 1 of the area grid shows that area: three cells, the last at
                // #0012.
                Driver.Cell(p, "areaDataGrid_CellClick", 0, 1);
                DataGridView ram = Driver.Get<DataGridView>(p, "ramDataGrid");
                Assert.Equal(3, ram.Rows.Count);
                Assert.Equal("#0012", ram.Rows[2].Cells[0].Value);
            }
        }

        internal static void Step(proc p) { Driver.Click(p, "step_Click"); }

        [Fact]
        public void StepExecutesOneMicroinstruction()
        {
            using (proc p = Driver.Open())
            {
                AddRegisters(p);
                Field(p, 5, "s1wbcomboBox", 1);
                Field(p, 13, "s5comboBox", 0);
                DateTime t0 = DateTime.Now;
                // The bounds require a step to take at least 0.9 s, and no StepForm may still be
                // open afterwards.
                Step(p);
                Assert.InRange((DateTime.Now - t0).TotalSeconds, 0.9, 10);
                // With s1wb = 1 the sum 8 is written back into R2, the register s1 selects.
                Assert.Equal(8, St(p).reg[2]);
                Assert.Equal("0000 0000 0000 1000 #0008", Driver.Get<DataGridView>(p, "regDataGrid").Rows[2].Cells[0].Value);
                foreach (Form f in Application.OpenForms)
                    Assert.IsNotType<StepForm>(f);

                // R1 + R2 = #000D into DR, IR and the AR buffer
                Field(p, 5, "s1wbcomboBox", 0);
                // R2 now holds 8, so the ALU gives 5 + 8 = #000D. s5 = 2 sends it to DR, s5 = 3
                // with s8 = 1 sends it to IR, and s5 = 1 with s7 = 1 sends it to the AR buffer;
                // each field is set before its step.
                Field(p, 13, "s5comboBox", 2);
                Step(p);
                Field(p, 13, "s5comboBox", 3);
                Field(p, 18, "s8comboBox", 1);
                Step(p);
                Field(p, 18, "s8comboBox", 0);
                Field(p, 13, "s5comboBox", 1);
                Field(p, 17, "s7comboBox", 1);
                Step(p);
                State s = St(p);
                Assert.Equal(new[] { 0xD, 0xD, 0xD }, new[] { s.dr, s.ir, s.arbuf });

                // DR written at the address of the AR buffer: no area holds #000D, so a one-cell area is made
                Field(p, 17, "s7comboBox", 0);
                // s6 = 1 together with s6wb = 1 writes DR to RAM at the AR buffer's address.
                Field(p, 15, "s6comboBox", 1);
                Field(p, 16, "s6wbcomboBox", 1);
                Step(p);
                s = St(p);
                Assert.Equal(2, s.areaList.Count);
                // The new area starts at #000D and has one cell, which holds DR.
                Assert.Equal(new[] { 0xD, 1, 0xD }, new[] { s.areaList[1].address, s.areaList[1].length, s.areaList[1].area[0] });
                Assert.Equal("#000D", Driver.Get<DataGridView>(p, "ramDataGrid").Rows[0].Cells[1].Value);
                // and into a cell of another area than the one shown
                Value(p, "arbufVlabel_Click", 2);
                // AR buffer = 2 hits cell 2 of area 0. Area 1 has a single cell, so a grid row 2
                // can only mean the grid now shows area 0.
                Step(p);
                Assert.Equal(0xD, St(p).areaList[0].area[2]);
                Assert.Equal("#000D", Driver.Get<DataGridView>(p, "ramDataGrid").Rows[2].Cells[1].Value);
                // Set back so the next read uses address #000D again.
                Value(p, "arbufVlabel_Click", 0xD);

                // read back into DR, and latch the new CVNZ
                Value(p, "drLabel_Click", 0);
                // DR is cleared first, so only the read can refill it. With s6 at 0 the step loads
                // DR from #000D. s9 = 1 latches the flags, and ALU 8 gives 5 - 8 = -3, which sets
                // N, latched as 0x2.
                Field(p, 15, "s6comboBox", 0);
                Field(p, 19, "s9comboBox", 1);
                Field(p, 7, "s2comboBox", 8);
                Step(p);
                s = St(p);
                Assert.Equal(0xD, s.dr);
                Assert.Equal(0x2, s.condCVNZ);
                Assert.Equal("0010", Text(p, "latchedCondLabel"));
            }
        }

        // a microprogram set as the editor and the file loader set it, then run from address 0000
        internal static void Program(proc p, params Action<proc.instruct>[] rows)
        {
            // Each row starts from a clone of base_instruction and is changed by its action. The
            // list of field objects and the list of their Store_long images stay parallel, row for
            // row.
            var i_microprog = new List<proc.instruct>();
            var b_microprog = new List<long>();
            foreach (var row in rows)
            {
                proc.instruct i = proc.base_instruction.Clone();
                row(i);
                i_microprog.Add(i);
                b_microprog.Add(i.Store_long());
            }
            // The lists are replaced directly, and reset then starts from row 0, as after loading
            // a microprogram.
            Driver.Set(p, "i_microprog", i_microprog);
            Driver.Set(p, "b_microprog", b_microprog);
            Driver.Set(p, "currInstr", 0);
            Driver.Click(p, "resetButton_Click");
        }

        internal static Action<proc.instruct> Jump(int kind, int cond, int addr)
        {
            // Kind 1 jumps when the chosen flag is set, 2 when it is clear and 3 always; addr is
            // the target row.
            return i => { i.fields[proc.jmp_nr].fix_value = kind; i.fields[proc.cond_nr].fix_value = cond; i.fields[proc.addr_nr].fix_value = addr; };
        }

        internal static int Curr(proc p) { return Driver.Get<int>(p, "currInstr"); }

        internal static List<proc.instruct> Microprog(proc p) { return Driver.Get<List<proc.instruct>>(p, "i_microprog"); }

        [Fact]
        public void MicroprogramFollowsJumps()
        {
            using (proc p = Driver.Open())
            {
                Action<proc.instruct> none = i => { };
                // jmp cond Z -> 0010; 0001 jumps always to 0000; 0010 jmp ~cond new N -> 0000
                Program(p, Jump(1, 3, 2), Jump(3, 0, 0), Jump(2, 6, 0), none);
                // Z starts clear, so row 0 falls through to row 1, whose unconditional jump
                // returns to 0. With condCVNZ = 1 (the Z bit), row 0 jumps to 2.
                Assert.Equal("0000", Text(p, "addrLabel"));
                Step(p);
                Assert.Equal(1, Curr(p));
                Assert.Equal("0001", Text(p, "addrLabel"));
                Step(p);
                Assert.Equal(0, Curr(p));
                St(p).condCVNZ = 1;
                Step(p);
                Assert.Equal(2, Curr(p));
                // Row 2 jumps when new N is clear, so at first it returns to 0; with newCVNZ = 2
                // (N set) it falls through to row 3.
                Step(p);
                Assert.Equal(0, Curr(p));
                St(p).newCVNZ = 2;
                // To run row 2 again, both the index and the working copy in i_instruction are
                // replaced.
                Driver.Set(p, "currInstr", 2);
                Driver.Set(p, "i_instruction", Driver.Get<List<proc.instruct>>(p, "i_microprog")[2].Clone());
                Step(p);
                Assert.Equal(3, Curr(p));

                // falling off the end, and 1111, return to engineering mode
                Step(p);
                // Row 3 is the last row and has no jump, so execution ends at -1. A jump to 15
                // (stop) also ends it, and the address label then shows |.
                Assert.Equal(-1, Curr(p));
                Program(p, Jump(3, 0, 15));
                Step(p);
                Assert.Equal(-1, Curr(p));
                Assert.Equal("|", Text(p, "addrLabel"));

                Program(p, Jump(3, 0, 5), none);
                // A jump to row 5 in a two-row program raises a message box captioned #101 and
                // ends execution.
                Assert.Equal("#101", Driver.Warning(() => Step(p)));
                Assert.Equal(-1, Curr(p));
            }
        }

        [Fact]
        public void UndoTakesBackOneStep()
        {
            using (proc p = Driver.Open())
            {
                Reg(p, 1, 5);
                Value(p, "drVlabel_Click", 0x33);
                Value(p, "arBufPicture_Click", 1);
                // Each write row adds 1 to R1 with ALU 4 and writes it back. With s6 = s6wb = 1 it
                // also stores DR at AR buffer address 1.
                Action<proc.instruct> write = i =>
                {
                    i.fields[proc.s0nr].fix_value = 1; i.fields[proc.s1nr].fix_value = 1;
                    i.fields[proc.s2nr].fix_value = 4; i.fields[proc.s3nr].fix_value = 0;
                    i.fields[proc.s1wbnr].fix_value = 1; i.fields[proc.s6nr].fix_value = 1; i.fields[proc.s6wbnr].fix_value = 1;
                };
                Program(p, write, write, i => { });
                Step(p);
                Assert.Equal(6, St(p).reg[1]);
                Assert.Equal(0x33, St(p).areaList[0].area[1]);
                // DR is changed by hand between the steps, so the two stores differ.
                Value(p, "drVlabel_Click", 0x44);
                Step(p);
                Assert.Equal(7, St(p).reg[1]);
                Assert.Equal(0x44, St(p).areaList[0].area[1]);
                Assert.True(Driver.Get<Button>(p, "undoButton").Enabled);

                // Undo restores R1 and memory cell 1 to how they were before the second step and
                // moves back to row 1. DR keeps 0x44, which it also held before that step.
                Driver.Click(p, "undoButton_Click");
                Assert.Equal(6, St(p).reg[1]);
                Assert.Equal(0x33, St(p).areaList[0].area[1]);
                Assert.Equal("#0033", Driver.Get<DataGridView>(p, "ramDataGrid").Rows[1].Cells[1].Value);
                Assert.Equal(0x44, St(p).dr);
                Assert.Equal(1, Curr(p));
                // Only one step is kept: the button is disabled and a second undo changes nothing.
                Assert.False(Driver.Get<Button>(p, "undoButton").Enabled);
                Driver.Click(p, "undoButton_Click");
                Assert.Equal(6, St(p).reg[1]);
            }
        }

        [Fact]
        public void IrIsSplitIntoOpcodeAndArgument()
        {
            using (proc p = Driver.Open())
            {
                // IR = #12F4. The split panel starts with a 16-bit opcode, and the two spinners
                // keep their lengths summing to 16 as either one changes.
                Value(p, "irLabel_Click", 0x12F4);
                Driver.Click(p, "argSepPicture_DoubleClick");
                Assert.True(Driver.Get<Panel>(p, "argPosPanel").Visible);
                NumericUpDown arg = Driver.Get<NumericUpDown>(p, "argUpDown"), op = Driver.Get<NumericUpDown>(p, "opUpDown");
                Assert.Equal(16, op.Value);
                arg.Value = 6;
                Assert.Equal(10, op.Value);
                op.Value = 9;
                Assert.Equal(7, arg.Value);
                // This button sets an even 8/8 split, with the argument in bits 7-0.
                Driver.Click(p, "opArgRbutton_Click");
                Assert.Equal(new decimal[] { 8, 8 }, new[] { arg.Value, op.Value });
                Assert.Equal("7-0", Driver.Get<Label>(p, "argFromToLabel").Text);
                Driver.Click(p, "argPosAccButton_Click");
                // #12F4 splits into opcode #12 and argument #F4, whose top bit makes the
                // sign-extended value #FFF4.
                Assert.Equal("#12", Text(p, "instrVlabel"));
                Assert.Equal("#F4", Text(p, "argVlabel"));
                Assert.Equal("#FFF4", Text(p, "signExtVlabel"));

                // argument length from the instruction grid
                Driver.Cell(p, "instrDataGrid_CellClick", 20);
                Driver.Get<NumericUpDown>(p, "argLenUpDown").Value = 4;
                Driver.Click(p, "argAccButton_Click");
                Assert.Equal("len.: 4", Driver.Get<DataGridView>(p, "instrDataGrid").Rows[0].Cells[20].Value);
                Assert.Equal("#12F", Text(p, "instrVlabel"));
                Assert.Equal("#4", Text(p, "argVlabel"));
                Assert.Equal("#0004", Text(p, "signExtVlabel"));
            }
        }
    }
}
