/*
 * Round-trips the simulator's microprogram and machine state through XML files in a per-test
 * temporary directory, driving the main window through its button handlers. Each fact saves from
 * one window, then opens a fresh window and loads, so only what went through a file can survive.
 * FillState and AssertState are a matched pair: whatever the first writes, the second checks after
 * a load, reload or state reset. The wrong-kind cases check that such a file is refused by
 * returning its path, and that what was loaded stays in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static SimProc11.Tests.EngineeringTests;

namespace SimProc11.Tests
{
    // microprogram file, state file, the pair of both; reset and clear
    public class FilesTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so every test gets its own directory under
        /// the temp path and files never collide between tests.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "simproc11-" + Guid.NewGuid().ToString("N"));

        public FilesTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// Deletes recursively, so files the handlers wrote, such as s_prog.xml, go with the
        /// directory.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        string PathOf(string name) { return Path.Combine(dir, name); }

        /// <summary>
        /// One microinstruction whose field values are checked one by one after loading; from an
        /// empty machine a single step leaves R1 at 1.
        /// </summary>
        static readonly Action<proc.instruct> addR1 = i =>
        {
            i.fields[proc.s0nr].fix_value = 1; i.fields[proc.s1nr].fix_value = 1; i.fields[proc.s2nr].fix_value = 4;
            i.fields[proc.s1wbnr].fix_value = 1; i.fields[proc.arg_nr].fix_value = 8;
            i.fields[proc.cond_nr].fix = false; i.fields[proc.cond_nr].instr_pos = 5;
        };

        // R1 = R3 | R1, an operation that leaves the new CVNZ as they are
        static readonly Action<proc.instruct> orR3 = i =>
        {
            i.fields[proc.s0nr].fix_value = 3; i.fields[proc.s1nr].fix_value = 1; i.fields[proc.s2nr].fix_value = 12;
            i.fields[proc.s1wbnr].fix_value = 1;
        };

        [Fact]
        public void MicroprogramIsSavedAndLoadedBack()
        {
            string file = PathOf("add.xml");
            using (proc p = Driver.Open())
            {
                Program(p, addR1, Jump(3, 0, 0));
                // Driver.Warning gives null when the click raised no warning, and the offending
                // path when it did, as the refused loads below show.
                Assert.Null(Driver.Warning(() => Driver.Click(p, "saveButton_Click"), file));
            }
            // The saved XML carries a readable comment for the instruction, checked as text
            // without parsing the file.
            Assert.Contains("<comment>ALU operation</comment>", File.ReadAllText(file));
            using (proc p = Driver.Open())
            {
                Assert.Null(Driver.Warning(() => Driver.Click(p, "loadButton_Click"), file));
                // A fresh load starts at microinstruction 0, and the address label shows it.
                Assert.Equal(0, Curr(p));
                Assert.Equal("0000", Text(p, "addrLabel"));
                Assert.Equal("00100 - R+1", Driver.Get<DataGridView>(p, "instrDataGrid").Rows[0].Cells[7].Value);
                List<proc.instruct> m = Microprog(p);
                Assert.Equal(2, m.Count);
                Assert.Equal(8, m[0].fields[proc.arg_nr].fix_value);
                Assert.False(m[0].fields[proc.cond_nr].fix);
                Assert.Equal(5, m[0].fields[proc.cond_nr].instr_pos);
                Assert.Equal(3, m[1].fields[proc.jmp_nr].fix_value);
                Step(p);
                Assert.Equal(1, St(p).reg[1]);

                // a file of another kind is refused and leaves the program as it was
                string other = PathOf("other.xml");
                File.WriteAllText(other, "<state/>");
                // The file holds a state root, so the microprogram loader refuses it and reports
                // this path.
                Assert.Equal(other, Driver.Warning(() => Driver.Click(p, "loadButton_Click"), other));
                Assert.Equal(2, Microprog(p).Count);
                // Stepping still moves from 0 to 1, which shows the two instructions loaded
                // earlier are still in place.
                Step(p);
                Assert.Equal(1, Curr(p));
            }
        }

        /// <summary>
        /// Writes a known value into register 3, IR, DR, the AR buffer, RAM row 3 and both flag
        /// sets, then adds a second memory area at 0x100 with length 2.
        /// </summary>
        static void FillState(proc p)
        {
            Reg(p, 3, 0x1234);
            Value(p, "irLabel_Click", 0xABCD);
            Value(p, "drVlabel_Click", 0x0042);
            Value(p, "arBufPicture_Click", 0x0011);
            Value(p, "ramDataGrid_CellClick", 0x0099, 3);
            St(p).condCVNZ = 0x5;
            St(p).newCVNZ = 0xA;
            Driver.Click(p, "addAreaButton_Click");
            Driver.Get<NumericUpDown>(p, "newAreaAddrUpDown").Value = 0x100;
            Driver.Get<NumericUpDown>(p, "newAreaLenUpDown").Value = 2;
            Driver.Click(p, "newAreaAccButton_Click");
        }

        /// <summary>
        /// Checks both the State object and the grids and labels, so a load that filled one but did
        /// not refresh the other fails.
        /// </summary>
        static void AssertState(proc p)
        {
            State s = St(p);
            Assert.Equal(new[] { 0x1234, 0xABCD, 0x42, 0x11, 0x5, 0xA }, new[] { s.reg[3], s.ir, s.dr, s.arbuf, s.condCVNZ, s.newCVNZ });
            Assert.Equal(2, s.areaList.Count);
            Assert.Equal(0x99, s.areaList[0].area[3]);
            Assert.Equal(new[] { 0x100, 2 }, new[] { s.areaList[1].address, s.areaList[1].length });
            // Cells show a value as '#' followed by four hex digits.
            Assert.Equal("#0099", Driver.Get<DataGridView>(p, "ramDataGrid").Rows[3].Cells[1].Value);
            Assert.Equal("#0100", Driver.Get<DataGridView>(p, "areaDataGrid").Rows[1].Cells[0].Value);
            Assert.Equal("#ABCD", Text(p, "irVlabel"));
        }

        [Fact]
        public void StateIsSavedOpenedReloadedAndCleared()
        {
            string file = PathOf("state.xml");
            using (proc p = Driver.Open())
            {
                FillState(p);
                Assert.Null(Driver.Warning(() => Driver.Click(p, "stateSaveButton_Click"), file));
            }
            using (proc p = Driver.Open())
            {
                Assert.Null(Driver.Warning(() => Driver.Click(p, "stateOpenButton_Click"), file));
                AssertState(p);

                // Changes made after opening are overwritten by reload, which reads the file last
                // opened again.
                Reg(p, 3, 0);
                St(p).areaList[0].area[3] = 0;
                Assert.Null(Driver.Warning(() => Driver.Click(p, "stateReloadButton_Click")));
                AssertState(p);

                // Clear zeros the registers and flags and leaves one area whose RAM grid has 4
                // rows, matching the startup layout.
                Driver.Click(p, "stateClearButton_Click");
                State s = St(p);
                Assert.Equal(new[] { 0, 0, 0 }, new[] { s.reg[3], s.ir, s.condCVNZ });
                Assert.Single(s.areaList);
                Assert.Equal(4, Driver.Get<DataGridView>(p, "ramDataGrid").Rows.Count);

                string other = PathOf("other.xml");
                File.WriteAllText(other, "<microprogram/>");
                // The state loader likewise refuses a microprogram file.
                Assert.Equal(other, Driver.Warning(() => Driver.Click(p, "stateOpenButton_Click"), other));
            }
        }

        [Fact]
        public void PairIsSavedLoadedResetAndCleared()
        {
            string file = PathOf("prog.xml");
            using (proc p = Driver.Open())
            {
                FillState(p);
                Program(p, orR3, orR3);
                Assert.Null(Driver.Warning(() => Driver.Click(p, "save_stateButton_Click"), file));
            }
            // Saving the pair under prog.xml also writes the state as s_prog.xml in the same
            // directory.
            Assert.True(File.Exists(PathOf("s_prog.xml")));
            using (proc p = Driver.Open())
            {
                Assert.Null(Driver.Warning(() => Driver.Click(p, "load_stateButton_Click"), file));
                AssertState(p);
                Assert.Equal(2, Microprog(p).Count);
                Assert.Equal(0, Curr(p));

                // reload reads the state file of the pair
                Reg(p, 3, 0);
                Assert.Null(Driver.Warning(() => Driver.Click(p, "stateReloadButton_Click")));
                Assert.Equal(0x1234, St(p).reg[3]);

                // reset: back to microinstruction 0; reset state: back to the state as loaded
                Step(p);
                Assert.Equal(1, Curr(p));
                // Step runs R1 = R3 | R1, so 0x1234 | 0 gives 0x1234.
                Assert.Equal(0x1234, St(p).reg[1]);
                Driver.Click(p, "resetButton_Click");
                Assert.Equal(0, Curr(p));
                // Reset only moves back to microinstruction 0 and keeps register contents.
                Assert.Equal(0x1234, St(p).reg[1]);
                Driver.Click(p, "reset_stateButton_Click");
                Assert.Equal(0, Curr(p));
                // Reset state restores the state as loaded, so R1 returns to 0 while register 3
                // keeps 0x1234.
                Assert.Equal(0, St(p).reg[1]);
                AssertState(p);

                Driver.Click(p, "clearButton_Click");
                // After clear there is no current microinstruction: -1, with '|' in the address
                // label.
                Assert.Equal(-1, Curr(p));
                Assert.Equal("|", Text(p, "addrLabel"));
                Assert.Equal(0x0, St(p).reg[3]);
            }

            File.Delete(PathOf("s_prog.xml"));
            using (proc p = Driver.Open())
            {
                // Without its state file the pair load reports the missing path and loads no
                // program either.
                Assert.Equal(PathOf("s_prog.xml"), Driver.Warning(() => Driver.Click(p, "load_stateButton_Click"), file));
                Assert.Equal(-1, Curr(p));
            }
        }
    }
}
