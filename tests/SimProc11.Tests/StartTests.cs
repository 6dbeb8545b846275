/*
 * Checks the main window's startup contents: eight zeroed registers with R6 and R7 labelled SP and
 * PC, one 4-word memory area at #0000, and a single empty microinstruction.
 */
using System.Windows.Forms;
using Xunit;

namespace SimProc11.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithEmptyMachine()
        {
            using (proc p = Driver.Open())
            {
                DataGridView regs = Driver.Get<DataGridView>(p, "regDataGrid");
                Assert.Equal(8, regs.Rows.Count);
                for (int i = 0; i < 8; i++)
                    Assert.Equal("0000 0000 0000 0000 #0000", regs.Rows[i].Cells[0].Value);
                Assert.Equal("R6 SP", regs.Rows[6].Cells[1].Value);
                Assert.Equal("R7 PC", regs.Rows[7].Cells[1].Value);

                DataGridView areas = Driver.Get<DataGridView>(p, "areaDataGrid");
                Assert.Equal(1, areas.Rows.Count);
                Assert.Equal("#0000", areas.Rows[0].Cells[0].Value);
                // The area's length of #0004 is why the RAM grid has 4 rows.
                Assert.Equal("#0004", areas.Rows[0].Cells[1].Value);
                DataGridView ram = Driver.Get<DataGridView>(p, "ramDataGrid");
                Assert.Equal(4, ram.Rows.Count);
                foreach (DataGridViewRow row in ram.Rows)
                    Assert.Equal("#0000", row.Cells[1].Value);

                DataGridView instr = Driver.Get<DataGridView>(p, "instrDataGrid");
                Assert.Equal(1, instr.Rows.Count);
                Assert.Equal("0000", instr.Rows[0].Cells[0].Value);
                // Column 0 holds the address, so the field's column index is shifted by one.
                Assert.Equal("000 - R0", instr.Rows[0].Cells[proc.fieldPos[proc.s0nr] + 1].Value);
            }
        }
    }
}
