/*
 * Draws one snapshot of the simulated 16-bit processor's datapath on the form, using the current
 * microinstruction i_instruction and the state in globState. DisplayState reads each control field
 * either as its fixed value or, when the field is not fixed, decoded from the instruction register
 * through GetField. It shows the field's bit pattern and meaning in labels, and recolours lines,
 * arrows and bus bars to mark the active path. Along the way it fills the shared fields regL,
 * regR, irArg, irInstr, lb, rb and ob, and for shift operations globState.newCVNZ, so the block
 * order matters: the bus selectors need regL, regR and irArg, and the ALU needs lb and rb. Bits
 * turns a field value into a fixed-width binary string, and TransparentBackground fakes
 * transparency for a control by copying the form pixels beneath it into its background image.
 */
using System;
using System.Drawing;
using System.Xml.Schema;
using System.IO;
using System.Windows.Forms;




//Klasse die alles insgesamt kapselt für die Form
namespace SimProc11
{
    public partial class proc : Form
    {
		//Anzeige des Zustands des Prozessors ganz allgemein auf dem Bildschirm
		private void DisplayState()
			{
            //Im folgenden wird sehr viel sehr monoton die Anzeige des Zustands angepasst. Automatik ware wohl noch
            //eleganter gewesen
            //Der Code koennte bestimmt auch sehr viel kuerzer sein, fuer viele einzelne Spalten but whatever
            int carry, overflow;

            //Registeranzeige
            for (int i=0; i<8; i++)
				{
                // Row i of regDataGrid shows register i, so the grid needs at least eight rows;
                // DispRegValue decides how each value is written.
                regDataGrid.Rows[i].Cells[0].Value = DispRegValue(globState.reg[i]);
				}
            //Registerbeschriftung links - erter Block der GUI
            //Auswahl des Quellregisters mit den im Microcode definierten Mitteln - Bits werden im Csv extrahiert
            if (i_instruction.fields[s0nr].fix) s0 = i_instruction.fields[s0nr].fix_value;
            else s0 = GetField(i_instruction, s0nr, globState.ir);
            // Bits pads the selector to its declared width s0s, so a 3-bit field holding 5 is
            // shown as "101".
            s0regVlabel.Text = Bits(s0, s0s);
            // Only 0 to 7 get a name; any other value keeps the old label text. s0 also indexes
            // globState.reg and the grid rows below, so it has to stay within 0..7.
            switch (s0)
            {
                case 0: s0regClabel.Text = "R0"; break;
                case 1: s0regClabel.Text = "R1"; break;
                case 2: s0regClabel.Text = "R2"; break;
                case 3: s0regClabel.Text = "R3"; break;
                case 4: s0regClabel.Text = "R4"; break;
                case 5: s0regClabel.Text = "R5"; break;
                case 6: s0regClabel.Text = "R6"; break;
                case 7: s0regClabel.Text = "R7"; break;
            }
            //regL enthält den Wert des linken Registers
            regL = globState.reg[s0];
            // X4 writes at least four uppercase hex digits, so 42 is shown as "#002A".
            regLVlabel.Text = "#" + globState.reg[s0].ToString("X4");

            //Registerbeschriftung rechts - zweiter Block der GUI
            //Auswahl des Zielregisters, Anzeige für dessen Inhalt und beschreibung des W Wertes 
            if (i_instruction.fields[s1nr].fix) s1 = i_instruction.fields[s1nr].fix_value;
            else s1 = GetField(i_instruction, s1nr, globState.ir);
            // The right register is chosen the same way as the left one: a fixed value if the
            // field is marked fix, otherwise the bits cut from ir.
            s1regVlabel.Text = Bits(s1, s1s);
            switch (s1)
            {
                case 0: s1regClabel.Text = "R0"; break;
                case 1: s1regClabel.Text = "R1"; break;
                case 2: s1regClabel.Text = "R2"; break;
                case 3: s1regClabel.Text = "R3"; break;
                case 4: s1regClabel.Text = "R4"; break;
                case 5: s1regClabel.Text = "R5"; break;
                case 6: s1regClabel.Text = "R6"; break;
                case 7: s1regClabel.Text = "R7"; break;
            }

            //Markieren der Register in der Liste, dabei Konflikterkennung zwischen Quell und Ziel Register
            for (int z = 0; z <= 7; z++)
            {
                // All eight rows are reset first so that highlights from the previous step do not
                // linger before the current pair is marked.
                regDataGrid.Rows[z].DefaultCellStyle.ForeColor = Color.Black;
                regDataGrid.Rows[z].DefaultCellStyle.BackColor = Color.White;
            }
            // When the left and right selectors name the same register, that one row turns red to
            // mark the overlap; otherwise the left register is lime and the right one blue.
            if (s0 == s1) regDataGrid.Rows[s0].DefaultCellStyle.ForeColor = Color.Red;
            else
            {
                regDataGrid.Rows[s0].DefaultCellStyle.ForeColor = Color.Lime;
                regDataGrid.Rows[s1].DefaultCellStyle.ForeColor = Color.Blue;
            }

            //regR enthält den Wert des rechten Registers
            regR = globState.reg[s1];
            regRVlabel.Text = "#" + globState.reg[s1].ToString("X4");

            //Anzeige der Write-Bedigung am W-Wert
            s1wb = i_instruction.fields[s1wbnr].fix_value;
            // The write-back field is always taken from fix_value and never decoded from ir.
            s1regwbVlabel.Text = Bits(s1wb, s1wbs);
            // Any nonzero value is labelled "write", but the pink row and the red register-bus
            // arrow below react only to exactly 1.
            if (s1wb == 0)
            {
                s1regwbClabel.Text = "idle";
                s1regwbClabel.ForeColor = Color.Black;
            }
            else
            {
                s1regwbClabel.Text = "write";
                s1regwbClabel.ForeColor = Color.Red;
            }
            // This runs after the reset loop, so the pink background on the register to be written
            // survives until the next call.
            if (s1wb == 1) regDataGrid.Rows[s1].DefaultCellStyle.BackColor = Color.Pink;

            //Aktivität des Regs-Bus
            if (s1wb == 1) regArrPicture.BackColor = Color.Red;
            else regArrPicture.BackColor = Color.Transparent;

            //Instruction register und Anzeige des Sign-Extension Feldes
            arg = i_instruction.fields[arg_nr].fix_value;
            // The instruction register is split into opcode and argument. arg is the number of low
            // bits that form the argument, and 0 means no argument.
            int opcode = globState.ir;
            int argument = 0;
            if (arg == 0)
            { argument = 0; }
            else
            {
                // The loop builds a mask of arg one-bits; for arg = 4 the mask becomes 0xF.
                int mask = 0;
                for (int i = 0; i < arg; i++)
                {
                    mask = (mask << 1) | 1;
                }
                argument = globState.ir & mask;
                // Shifting the opcode right by arg leaves only the bits above the argument.
                // Example: ir = 0x12F0 and arg = 8 give argument 0xF0 and opcode 0x12.
                if (arg > 0) opcode = opcode >> arg;
            }
            irArg = argument;
            // Sign extension. Because argument holds exactly arg bits, shifting it right by arg-1
            // yields its top bit. For 0xF0 with arg = 8, 0xF0 >> 7 = 1, so the bits 0xFF00 are
            // ORed in and irArg becomes 0xFFF0. The & 0xffff keeps the result within 16 bits.
            if ((arg > 0) && ((irArg >> (arg - 1)) == 1))
            {
                irArg = irArg | ((0xffff << arg) & 0xffff);
            }
            irInstr = opcode;
            // The label shows the sign-extended irArg, not the raw argument bits.
            signExtVlabel.Text = "#" + irArg.ToString("X4");

            //Rechte ALU-Eingabe - rb holt sich die Werte des generierten Signals für den Schalter am Microprocessor
            if (i_instruction.fields[s3nr].fix) s3 = i_instruction.fields[s3nr].fix_value;
            else s3 = GetField(i_instruction, s3nr, globState.ir);
            // s3 selects the right ALU input rb from the right register, DR or the sign-extended
            // argument.
            s3rbVlabel.Text = Bits(s3, s3s);

            //nachdem das Schaltsignal Stimmt wird der Wert des Schalters ausgegeen
            switch (s3)
            {
                // Each case sets rb and marks exactly one source arrow and line red. It stretches
                // rBusActPicture from that source line's X to 5 pixels past the ALU's right input
                // line, and turns the other source lines blue.
                case 0: s3rbClabel.Text = "RegR";
                    rb = regR;
                    regRarrPicture.BackColor = Color.Red;
                    drRarrPicture.BackColor = Color.Transparent;
                    argRarrPicture.BackColor = Color.Transparent;
                    rBusActPicture.Location = new Point(regRlinePicture.Location.X, rBusPicture.Location.Y + 2);
                    rBusActPicture.Size = new Size((aluRlinePicture.Location.X + 5 - regRlinePicture.Location.X), rBusActPicture.Size.Height);
                    rBusActPicture.BackColor = Color.Red;
                    rBusActPicture.Visible = true;
                    regRlinePicture.BackColor = Color.Red;
                    drRlinePicture.BackColor = Color.Blue;
                    argRlinePicture.BackColor = Color.Blue;
                    break;
                case 1: s3rbClabel.Text = "DR";
                    rb = globState.dr;
                    regRarrPicture.BackColor = Color.Transparent;
                    drRarrPicture.BackColor = Color.Red;
                    argRarrPicture.BackColor = Color.Transparent;
                    rBusActPicture.Location = new Point(drRlinePicture.Location.X, rBusPicture.Location.Y + 2);
                    rBusActPicture.Size = new Size((aluRlinePicture.Location.X + 5 - drRlinePicture.Location.X), rBusActPicture.Size.Height);
                    rBusActPicture.BackColor = Color.Red;
                    rBusActPicture.Visible = true;
                    regRlinePicture.BackColor = Color.Blue;
                    drRlinePicture.BackColor = Color.Red;
                    argRlinePicture.BackColor = Color.Blue;
                    break;
                case 2:
                    s3rbClabel.Text = "Arg";
                    rb = irArg;
                    regRarrPicture.BackColor = Color.Transparent;
                    drRarrPicture.BackColor = Color.Transparent;
                    argRarrPicture.BackColor = Color.Red;
                    rBusActPicture.Location = new Point(argRlinePicture.Location.X, rBusPicture.Location.Y + 2);
                    rBusActPicture.Size = new Size((aluRlinePicture.Location.X + 5 - argRlinePicture.Location.X), rBusActPicture.Size.Height);
                    rBusActPicture.BackColor = Color.Red;
                    rBusActPicture.Visible = true;
                    regRlinePicture.BackColor = Color.Blue;
                    drRlinePicture.BackColor = Color.Blue;
                    argRlinePicture.BackColor = Color.Red;
                    break;
                case 3:
                    // Selector 3 connects no source: rb becomes 0, all arrows clear, the lines go
                    // blue, and the bus bar is hidden, so its geometry here is never seen.
                    s3rbClabel.Text = "";
                    rb = 0;
                    regRarrPicture.BackColor = Color.Transparent;
                    drRarrPicture.BackColor = Color.Transparent;
                    argRarrPicture.BackColor = Color.Transparent;
                    rBusActPicture.Location = new Point(drLlinePicture.Location.X, rBusPicture.Location.Y + 2);
                    rBusActPicture.Size = new Size((aluRlinePicture.Location.X + 5), rBusActPicture.Size.Height);
                    rBusActPicture.BackColor = Color.Red;
                    rBusActPicture.Visible = false;
                    regRlinePicture.BackColor = Color.Blue;
                    drRlinePicture.BackColor = Color.Blue;
                    argRlinePicture.BackColor = Color.Blue;
                    break;
            }

            //Linke ALU-Eingabe - lb holt sich die Werte des generierten Signals für den Schalter am Microprocessor
            if (i_instruction.fields[s4nr].fix) s4 = i_instruction.fields[s4nr].fix_value;
            else s4 = GetField(i_instruction, s4nr, globState.ir);
            // s4 selects the left ALU input lb in the same way as s3 does for the right input,
            // with the left register in place of the right one.
            s4lbVlabel.Text = Bits(s4, s4s);

            //nachdem das Schaltsignal Stimmt wird der Wert des Schalter ausgegeben
            switch (s4)
            {
                case 0:
                    // The left bus bar spans from the chosen source line to 5 pixels past the
                    // ALU's left input line.
                    s4lbClabel.Text = "RegL";
                    lb = regL;
                    regLarrPicture.BackColor = Color.Red;
                    drLarrPicture.BackColor = Color.Transparent;
                    argLarrPicture.BackColor = Color.Transparent;
                    lBusActPicture.Location = new Point(regLlinePicture.Location.X, lBusPicture.Location.Y + 2);
                    lBusActPicture.Size = new Size((aluLlinePicture.Location.X + 5 - regLlinePicture.Location.X), lBusActPicture.Size.Height);
                    lBusActPicture.BackColor = Color.Red;
                    lBusActPicture.Visible = true;
                    regLlinePicture.BackColor = Color.Red;
                    drLlinePicture.BackColor = Color.Blue;
                    argLlinePicture.BackColor = Color.Blue;
                    break;
                case 1:
                    s4lbClabel.Text = "DR";
                    lb = globState.dr;
                    regLarrPicture.BackColor = Color.Transparent;
                    drLarrPicture.BackColor = Color.Red;
                    argLarrPicture.BackColor = Color.Transparent;
                    lBusActPicture.Location = new Point(drLlinePicture.Location.X, lBusPicture.Location.Y + 2);
                    lBusActPicture.Size = new Size((aluLlinePicture.Location.X + 5 - drLlinePicture.Location.X), lBusActPicture.Size.Height);
                    lBusActPicture.BackColor = Color.Red;
                    lBusActPicture.Visible = true;
                    regLlinePicture.BackColor = Color.Blue;
                    drLlinePicture.BackColor = Color.Red;
                    argLlinePicture.BackColor = Color.Blue;
                    break;
                case 2:
                    s4lbClabel.Text = "Arg";
                    lb = irArg;
                    regLarrPicture.BackColor = Color.Transparent;
                    drLarrPicture.BackColor = Color.Transparent;
                    argLarrPicture.BackColor = Color.Red;
                    lBusActPicture.Location = new Point(argLlinePicture.Location.X, lBusPicture.Location.Y + 2);
                    lBusActPicture.Size = new Size((aluLlinePicture.Location.X + 5 - argLlinePicture.Location.X), lBusActPicture.Size.Height);
                    lBusActPicture.BackColor = Color.Red;
                    lBusActPicture.Visible = true;
                    regLlinePicture.BackColor = Color.Blue;
                    drLlinePicture.BackColor = Color.Blue;
                    argLlinePicture.BackColor = Color.Red;
                    break;
                case 3:
                    // As on the right side, selector 3 feeds 0 and hides the bus bar.
                    s4lbClabel.Text = "";
                    lb = 0;
                    regLarrPicture.BackColor = Color.Transparent;
                    drLarrPicture.BackColor = Color.Transparent;
                    argLarrPicture.BackColor = Color.Transparent;
                    lBusActPicture.Location = new Point(argLlinePicture.Location.X, lBusPicture.Location.Y + 2);
                    lBusActPicture.Size = new Size((aluLlinePicture.Location.X + 5 - argLlinePicture.Location.X), lBusActPicture.Size.Height);
                    lBusActPicture.BackColor = Color.Red;
                    lBusActPicture.Visible = false;
                    regLlinePicture.BackColor = Color.Blue;
                    drLlinePicture.BackColor = Color.Blue;
                    argLlinePicture.BackColor = Color.Blue;
                    break;
            }

            //Alu-Operation wird sich geholt
            if (i_instruction.fields[s2nr].fix) s2 = i_instruction.fields[s2nr].fix_value;
            else s2 = GetField(i_instruction, s2nr, globState.ir);
            // s2 selects the ALU operation that turns lb and rb into ob.
            s2aluVlabel.Text = Bits(s2, s2s);

            //Alu operationptionen
            carry = 0;
            overflow = 0;

            // Arithmetic cases go through add, given two operands and a carry-in. The logic cases
            // mask with 0xffff because ~ on an int also sets the upper 16 bits.
            switch (s2)
            {
                case 0: s2aluClabel.Text = "0"; ob = 0; break;
                case 1: s2aluClabel.Text = "L"; ob = lb; break;
                case 2: s2aluClabel.Text = "R"; ob = rb; break;
                // Adding 0xffff equals subtracting 1 modulo 2^16: 5 + 0xFFFF = 0x10004, whose low
                // 16 bits are 4.
                case 3: s2aluClabel.Text = "L-1"; ob = add(lb, 0xffff, 0); break;
                case 4: s2aluClabel.Text = "R+1"; ob = add(rb, 0, 1); break;
                // Negation uses two's complement, ~L + 1; the same scheme gives L-R as L + ~R + 1
                // and R-L as R + ~L + 1.
                case 5: s2aluClabel.Text = "-L";  ob = add((~lb), 0, 1); break;
                case 6: s2aluClabel.Text = "-R"; ob = add((~rb), 0, 1); break;
                case 7: s2aluClabel.Text = "L+R"; ob = add(lb, rb, 0);
                    break;
                case 8: s2aluClabel.Text = "L-R"; ob = add(lb, (~rb), 1);
                    break;
                case 9: s2aluClabel.Text = "R-L"; ob = add(rb, (~lb), 1);
                    break;
                // Example: ~0x00F0 is 0xFFFFFF0F as an int, and the mask reduces it to 0xFF0F.
                case 10: s2aluClabel.Text = "~L"; ob = (~lb) & 0xffff; break;
                case 11: s2aluClabel.Text = "~R"; ob = (~rb) & 0xffff; break;
                case 12: s2aluClabel.Text = "L|R"; ob = (lb | rb) & 0xffff; break;
                case 13: s2aluClabel.Text = "L&R"; ob = (lb & rb) & 0xffff; break;
                case 14: s2aluClabel.Text = "LxorR"; ob = (lb ^ rb) & 0xffff; break;
                case 15: s2aluClabel.Text = "~(LxorR)"; ob = (~(lb ^ rb)) & 0xffff; break;
                // Logical left shift by rb. For 1..15 the carry is bit 16 of the unmasked shift:
                // lb = 0x8001, rb = 1 gives 0x10002, so ob = 0x0002 and carry = 1.
                case 16: s2aluClabel.Text = "L<<R.l";
                    // rb = 16 pushes every bit out, and the last one out is bit 0, so carry = lb &
                    // 1. rb = 0 passes lb through with carry 0. Any other count gives 0 with carry
                    // 0.
                    if ((rb > 0) && (rb < 16)) { ob = (lb << rb) & 0xffff; carry = ((lb << rb) & 0x10000) >> 16; }
                    else if (rb == 16) { ob = 0; carry = lb & 0x1; }
                    else if (rb == 0) { ob = lb; carry = 0; }
                    else { ob = 0; carry = 0; }
                    break;
                case 17: s2aluClabel.Text = "L>>R.l";
                    // Logical right shift for rb 1..16; the carry is the last bit shifted out, bit
                    // rb-1 of lb. Example: lb = 3, rb = 1 gives ob = 1 and carry = 1.
                    if ((rb > 0) && (rb <= 16)) { ob = (lb >> rb) & 0xffff; carry = (lb >> (rb - 1)) & 0x1; }
                    else if (rb == 0) { ob = lb; carry = 0; }
                    else { ob = 0; carry = 0; }
                    break;
                case 18: s2aluClabel.Text = "L<<R.a";
                    // Arithmetic left shift works like the logical one, but also sets overflow
                    // when bit 15 differs between lb and ob. Example: lb = 0x4000, rb = 1 gives ob
                    // = 0x8000, a sign change, so overflow = 1.
                    if ((rb > 0) && (rb < 16)) { ob = (lb << rb) & 0xffff; carry = ((lb << rb) & 0x10000) >> 16; if ((((lb & 0x8000) == 0) && ((ob & 0x8000) != 0)) || (((lb & 0x8000) != 0) && ((ob & 0x8000) == 0))) overflow = 1; }
                    else if (rb == 16) { ob = 0; carry = lb & 0x1; }
                    else if (rb == 0) { ob = lb; carry = 0; }
                    else { ob = 0; carry = 0; }
                    break;
                case 19: s2aluClabel.Text = "L>>R.a";
                    if ((rb > 0) && (rb < 16))
                    {
                        // Widening to long and ORing in 0xffff0000 for negative lb places copies
                        // of the sign above bit 15, so the right shift pulls sign bits in.
                        // Example: lb = 0x8004, rb = 2 gives 0xFFFF8004 >> 2 = 0x3FFFE001, and
                        // masking yields 0xE001 with carry = bit 1 of lb = 0.
                        long ush = lb;
                        if ((lb & 0x8000) != 0) ush |= 0xffff0000;
                        ob = (int)((ush >> rb) & 0xffff); carry = (lb >> (rb - 1)) & 0x1;
                    }
                    else if (rb == 16)
                    {
                        // A count of 16 or more leaves only sign bits: 0xFFFF with carry 1 for
                        // negative lb, otherwise 0 with carry left at 0.
                        if ((lb & 0x8000) != 0) ob = 0xffff; else ob = 0;
                        if ((lb & 0x8000) != 0) carry = 1;
                    }
                    else if (rb > 16)
                    {
                        if ((lb & 0x8000) != 0) ob = 0xffff; else ob = 0;
                        if ((lb & 0x8000) != 0) carry = 1;
                    }
                    else if (rb == 0) { ob = lb; carry = 0; }
                    else { ob = 0; carry = 0; }
                    break;

                case 20: s2aluClabel.Text = "L<<R.c";
                    // The rotate count is taken modulo 16, so a rotation by 17 equals a rotation
                    // by 1. A negative rb leaves a negative remainder in C#, which ends in the
                    // last branch with ob = 0.
                    int rbc = rb % 16;
                    if ((rbc > 0) && (rbc < 16))
                    {
                        // Example: lb = 0x8001, rb = 1 gives (0x10002 | 0x0001) & 0xffff = 0x0003.
                        // The carry is bit 16 of lb << 1, which is 1, the bit that wrapped around
                        // into bit 0.
                        ob = ((lb << rbc) | (lb >> (16 - rbc))) & 0xffff;
                        carry = ((lb << rbc) & 0x10000) >> 16;
                    }
                    else if ((rbc == 0) && (rb != 0)) { ob = lb; carry = lb & 0x1; }
                    else if (rbc == 0) { ob = lb; carry = 0; }
                    else { ob = 0; carry = 0; }
                    break;
                case 21: s2aluClabel.Text = "L>>R.c";
                    // Rotate right works the same way, and its carry copies bit 15 of the result.
                    // Example: lb = 0x0001, rb = 1 gives 0 | 0x8000 = 0x8000 with carry 1.
                    int rbcc = rb % 16;
                    if ((rbcc > 0) && (rbcc < 16))
                    {
                        ob = ((lb >> rbcc) | (lb << (16 - rbcc))) & 0xffff;
                        carry = (((lb >> rbcc) | (lb << (16 - rbcc))) & 0x8000) >> 15;
                    }
                    else if ((rbcc == 0) && (rb != 0)) { ob = lb; carry = (lb & 0x8000) >> 15; }
                    else if (rbcc == 0) { ob = lb; carry = 0; }
                    else { ob = 0; carry = 0; }
                    break;


                case 22: s2aluClabel.Text = "L<<R.cc";
                    // Rotation through carry treats the latched C flag (condCVNZ >> 3) and lb as
                    // one 17-bit ring, so the count is taken modulo 17. A count of 0, including
                    // any multiple of 17, returns lb with carry equal to the latched C.
                    int rbcx = rb % 17;
                    if ((rbcx > 0) && (rbcx < 17))
                    {
                        // Example: lb = 0x8000, latched C = 0, rb = 1 gives 0x10000 | (0x8000 >>
                        // 16 = 0) | 0 = 0x10000. That makes ob = 0 and carry = bit 16 = 1, and the
                        // old C enters at bit rbcx-1.
                        ob = ((lb << rbcx) | (lb >> (17 - rbcx)) | ((globState.condCVNZ >> 3) << (rbcx - 1))) & 0xffff;
                        carry = (((lb << rbcx) | (lb >> (17 - rbcx)) | ((globState.condCVNZ >> 3) << (rbcx - 1))) & 0x10000) >> 16;
                    }
                    else if ((rbcx == 0) && (rb != 0)) { ob = lb; carry = (globState.condCVNZ >> 3); }
                    else if (rbcx == 0) { ob = lb; carry = (globState.condCVNZ >> 3); }
                    else { ob = 0; carry = 0; }
                    break;
                case 23: s2aluClabel.Text = "L>>R.cc";
                    int rbccx = rb % 17;
                    if ((rbccx > 0) && (rbccx < 17))
                    {
                        // Example: lb = 0x0001, latched C = 1, rb = 1 gives 0 | 0x10000 | 0x8000 =
                        // 0x18000. That makes ob = 0x8000 and carry = 1, with the old C dropped
                        // into bit 16-rbccx.
                        ob = ((lb >> rbccx) | (lb << (17 - rbccx)) | (((globState.condCVNZ >> 3) << 16) >> rbccx)) & 0xffff;
                        carry = (((lb >> rbccx) | (lb << (17 - rbccx)) | (((globState.condCVNZ >> 3) << 16) >> rbccx)) & 0x10000) >> 16;
                    }
                    else if ((rbccx == 0) && (rb != 0)) { ob = lb; carry = (globState.condCVNZ >> 3); }
                    else if (rbccx == 0) { ob = lb; carry = (globState.condCVNZ >> 3); }
                    else { ob = 0; carry = 0; }
                    break;
            }

            //Neue Bedingungsbits werden ermittelt
            if (s2 > 15)
            {
                // Flags are built here only for shift operations (s2 above 15); for s2 up to 15
                // this block leaves globState.newCVNZ as it stands. Bit 3 takes the carry, bit 2
                // the overflow, bit 1 the top bit of ob (held in v), and bit 0 a zero result.
                int v = (ob & 0x8000) >> 15;
                // Example: ob = 0 with carry 1 and no overflow gives 0b1000 | 0b0001 = 9.
                globState.newCVNZ = (carry << 3) | (v << 1);
                if (overflow == 1) globState.newCVNZ = globState.newCVNZ | 4;
                if (ob == 0) globState.newCVNZ = globState.newCVNZ | 1;
            }


            //Anzeige der ALU
            switch (s2)
            {
                // Operation 0 uses neither input, so both ALU input lines stay blue and both
                // arrows clear.
                case 0:
                    aluLlinePicture.BackColor = Color.Blue;
                    aluRlinePicture.BackColor = Color.Blue;
                    aluLarrPicture.BackColor = Color.Transparent;
                    aluRarrPicture.BackColor = Color.Transparent;
                    break;
                // These operations read only lb (L, L-1, -L, ~L), so only the left input is lit.
                case 1: case 3: case 5: case 10:
                    aluLlinePicture.BackColor = Color.Red;
                    aluRlinePicture.BackColor = Color.Blue;
                    aluLarrPicture.BackColor = Color.Red;
                    aluRarrPicture.BackColor = Color.Transparent;
                    break;
                // These operations read only rb (R, R+1, -R, ~R), so only the right input is lit.
                case 2: case 4: case 6: case 11:
                    aluLlinePicture.BackColor = Color.Blue;
                    aluRlinePicture.BackColor = Color.Red;
                    aluLarrPicture.BackColor = Color.Transparent;
                    aluRarrPicture.BackColor = Color.Red;
                    break;
                // All remaining operations read both inputs; the shifts and rotates use rb as the
                // count.
                default:
                    aluLlinePicture.BackColor = Color.Red;
                    aluRlinePicture.BackColor = Color.Red;
                    aluLarrPicture.BackColor = Color.Red;
                    aluRarrPicture.BackColor = Color.Red;
                    break;
            }

            //Condition bits
            condDataGrid.Rows[0].Cells[0].Value = (globState.newCVNZ >> 3).ToString();
            // Cells 1 to 3 hold bits 2, 1 and 0. Cell 0 above shows newCVNZ >> 3 without a mask,
            // which equals the C bit only while newCVNZ stays within four bits.
            condDataGrid.Rows[0].Cells[1].Value = ((globState.newCVNZ >> 2) & 1).ToString();
            condDataGrid.Rows[0].Cells[2].Value = ((globState.newCVNZ >> 1) & 1).ToString();
            condDataGrid.Rows[0].Cells[3].Value = ((globState.newCVNZ) & 1).ToString();
            // PadLeft only adds leading zeros up to four digits: 9 is shown as "1001" and 1 as
            // "0001".
            condLabel.Text = Convert.ToString(globState.newCVNZ, 2).PadLeft(4, '0');
            // The latched flags from condCVNZ are shown next to the newly computed ones, with the
            // same bit layout.
            latchedCondDataGrid.Rows[0].Cells[0].Value = (globState.condCVNZ >> 3).ToString();
            latchedCondDataGrid.Rows[0].Cells[1].Value = ((globState.condCVNZ >> 2) & 1).ToString();
            latchedCondDataGrid.Rows[0].Cells[2].Value = ((globState.condCVNZ >> 1) & 1).ToString();
            latchedCondDataGrid.Rows[0].Cells[3].Value = ((globState.condCVNZ) & 1).ToString();
            latchedCondLabel.Text = Convert.ToString(globState.condCVNZ, 2).PadLeft(4, '0');

            //Rechter Ausgabedatenbus
            if (i_instruction.fields[s5nr].fix) s5 = i_instruction.fields[s5nr].fix_value;
            else s5 = GetField(i_instruction, s5nr, globState.ir);
            // s5 picks which of four lines, RegR, AR, DR or IR, the output bus is drawn to. The
            // active bar spans from that line to 5 pixels past the ALU output line, and the unused
            // lines turn forest green.
            s5obVlabel.Text = Bits(s5, s5s);
            switch (s5)
            {
                case 0: s5obClabel.Text = "RegR";
                    regLinePicture.BackColor = Color.Red;
                    drLinePicture.BackColor = Color.ForestGreen;
                    irLinePicture.BackColor = Color.ForestGreen;
                    arBufLinePicture.BackColor = Color.ForestGreen;
                    oBusActPicture.Location = new Point(regLinePicture.Location.X, oBusPicture.Location.Y + 2);
                    oBusActPicture.Size = new Size((aluLinePicture.Location.X + 5 - regLinePicture.Location.X), oBusActPicture.Size.Height);
                    oBusActPicture.BackColor = Color.Red;
                    oBusActPicture.Visible = true;
                    break;
                case 1: s5obClabel.Text = "AR";
                    regLinePicture.BackColor = Color.ForestGreen;
                    drLinePicture.BackColor = Color.ForestGreen;
                    irLinePicture.BackColor = Color.ForestGreen;
                    arBufLinePicture.BackColor = Color.Red;
                    oBusActPicture.Location = new Point(arBufLinePicture.Location.X, oBusPicture.Location.Y + 2);
                    oBusActPicture.Size = new Size((aluLinePicture.Location.X + 5 - arBufLinePicture.Location.X), oBusActPicture.Size.Height);
                    oBusActPicture.BackColor = Color.Red;
                    oBusActPicture.Visible = true;
                    break;
                case 2: s5obClabel.Text = "DR";
                    regLinePicture.BackColor = Color.ForestGreen;
                    drLinePicture.BackColor = Color.Red;
                    irLinePicture.BackColor = Color.ForestGreen;
                    arBufLinePicture.BackColor = Color.ForestGreen;
                    oBusActPicture.Location = new Point(drLinePicture.Location.X, oBusPicture.Location.Y + 2);
                    oBusActPicture.Size = new Size((aluLinePicture.Location.X + 5 - drLinePicture.Location.X), oBusActPicture.Size.Height);
                    oBusActPicture.BackColor = Color.Red;
                    oBusActPicture.Visible = true;
                    break;
                case 3: s5obClabel.Text = "IR";
                    regLinePicture.BackColor = Color.ForestGreen;
                    drLinePicture.BackColor = Color.ForestGreen;
                    irLinePicture.BackColor = Color.Red;
                    arBufLinePicture.BackColor = Color.ForestGreen;
                    oBusActPicture.Location = new Point(irLinePicture.Location.X, oBusPicture.Location.Y + 2);
                    oBusActPicture.Size = new Size((aluLinePicture.Location.X + 5 - irLinePicture.Location.X), oBusActPicture.Size.Height);
                    oBusActPicture.BackColor = Color.Red;
                    oBusActPicture.Visible = true;
                    break;
            }

            //ramModus aktiv
            if (i_instruction.fields[s6nr].fix) s6 = i_instruction.fields[s6nr].fix_value;
            else s6 = GetField(i_instruction, s6nr, globState.ir);
            // s6 is the memory direction, 0 for read and 1 for write; only s6wb decides whether
            // memory acts at all.
            s6ramVlabel.Text = Bits(s6, s6s);
            switch (s6)
            {
                case 0: s6ramClabel.Text = "read"; break;
                case 1: s6ramClabel.Text = "write"; break;
            }

            //Bits für ramModus im File angehangen
            s6wb = i_instruction.fields[s6wbnr].fix_value;
            // The memory enable is always taken from fix_value, never decoded from ir.
            s6ramwbVLabel.Text = Bits(s6wb, s6wbs);
            switch (s6wb)
            {
                // When idle, the RAM grid returns to the standard control border colour and both
                // labels turn black.
                case 0:
                    s6ramwbClabel.Text = "idle";
                    s6ramwbClabel.ForeColor = Color.Black;
                    s6ramClabel.ForeColor = Color.Black;
                    ramDataGrid.GridColor = SystemColors.ControlDark; break;
                case 1:
                    s6ramwbClabel.Text = "oper";
                    s6ramwbClabel.ForeColor = Color.Red;
                    // An active read colours the mode label and the RAM grid green; an active
                    // write colours them red.
                    if (s6 == 0)
                    {
                        s6ramClabel.ForeColor = Color.Green;
                        ramDataGrid.GridColor = Color.Green;
                    }
                    else
                    {
                        s6ramClabel.ForeColor = Color.Red;
                        ramDataGrid.GridColor = Color.Red;
                    }
                    break;
            }
            //Farbcodierung aktiver Pfad
            if ((s6 == 1) && (s6wb == 1) && (s5 == 2))
                drArrPicture.BackColor = Color.Red; else drArrPicture.BackColor = Color.Transparent;
            // The DR arrow just above lights only for an active write while s5 selects DR. The
            // address arrow lights whenever memory is active, whatever the direction.
            if (s6wb == 1)
            {
                arArrPicture.BackColor = Color.Red;
                arMemArrPpicture.BackColor = Color.Transparent;
            }
            else
            {
                arArrPicture.BackColor = Color.Transparent;
                arMemArrPpicture.BackColor = Color.Transparent;
            }
            if (s6wb == 1)
                if (s6 == 1)
                {
                    // An active write draws the arrow from DR to memory, an active read the one
                    // from memory to DR, and idle clears both.
                    memDrArrPicture.BackColor = Color.Transparent;
                    drMemArrPicture.BackColor = Color.Red;
                }
                else
                {
                    memDrArrPicture.BackColor = Color.Red;
                    drMemArrPicture.BackColor = Color.Transparent;
                }
            else
            {
                memDrArrPicture.BackColor = Color.Transparent; drMemArrPicture.BackColor = Color.Transparent;
            }

            //Anzeige des Arbuffer
            s7 = i_instruction.fields[s7nr].fix_value;
            // s7 shows whether the AR buffer loads this step; the label below shows the buffer's
            // current content.
            s7arbufVlabel.Text = Bits(s7, s7s);
            switch (s7)
            {
                case 0: s7arbufClabel.Text = "idle"; s7arbufClabel.ForeColor = Color.Black; arBufArrPicture.BackColor = Color.Transparent; break;
                case 1: s7arbufClabel.Text = "load"; s7arbufClabel.ForeColor = Color.Red; arBufArrPicture.BackColor = Color.Red; break;
            }
            arbufVlabel.Text = "#" + globState.arbuf.ToString("X4");

            //Instruction register load
            s8 = i_instruction.fields[s8nr].fix_value;
            // s8 marks whether the instruction register loads this step.
            s8irVlabel.Text = Bits(s8, s8s);
            switch (s8)
            {
                case 0:
                    s8irClabel.Text = "idle";
                    s8irClabel.ForeColor = Color.Black;
                    irArrPicture.BackColor = Color.Transparent; break;
                case 1:
                    s8irClabel.Text = "load";
                    s8irClabel.ForeColor = Color.Red;
                    irArrPicture.BackColor = Color.Red;
                    break;
            }

            //Statusregister für Latch für CVNZ
            s9 = i_instruction.fields[s9nr].fix_value;
            // s9 marks whether the new CVNZ bits are latched this step.
            s9latchCVNZ_Vlabel.Text = Bits(s9, s9s);
            switch (s9)
            {
                case 0: s9latchCVNZ_Clabel.Text = "idle"; s9latchCVNZ_Clabel.ForeColor = Color.Black; break;
                case 1: s9latchCVNZ_Clabel.Text = "latch"; s9latchCVNZ_Clabel.ForeColor = Color.Red; break;
            }

            //Anzeige der Buffer
            lbVlabel.Text = "#" + lb.ToString("X4");
            // lb, rb and ob show the values computed above for this step, in hex.
            rbVlabel.Text = "#" + rb.ToString("X4");
            obVlabel.Text = "#" + ob.ToString("X4");
            // Below, ir is also printed as 16 binary digits, and the opcode and argument are split
            // by arg into hex widths that add up to four digits. irArg is masked to its digit
            // count because it may carry sign-extension bits: with arg = 8 and ir = 0x12F0 the
            // display is "#12" and "#F0", not "#FFF0".
            irVlabel.Text = "#" + globState.ir.ToString("X4");

            //instruction image anzeigen
            instrImageLabel.Text = Convert.ToString(globState.ir, 2).PadLeft(16, '0');
            //Instruction und Arguments anzeigen
            if (arg > 12) { instrVlabel.Text = "#" + irInstr.ToString("X1"); argVlabel.Text = "#" + irArg.ToString("X4"); }
            else if (arg == 12) { instrVlabel.Text = "#" + irInstr.ToString("X1"); argVlabel.Text = "#" + (irArg & 0xfff).ToString("X3"); }
            else if (arg > 8) { instrVlabel.Text = "#" + irInstr.ToString("X2"); argVlabel.Text = "#" + (irArg & 0xfff).ToString("X3"); }
            else if (arg == 8) { instrVlabel.Text = "#" + irInstr.ToString("X2"); argVlabel.Text = "#" + (irArg & 0xff).ToString("X2"); }
            else if (arg > 4) { instrVlabel.Text = "#" + irInstr.ToString("X3"); argVlabel.Text = "#" + (irArg & 0xff).ToString("X2"); }
            else if (arg == 4) { instrVlabel.Text = "#" + irInstr.ToString("X3"); argVlabel.Text = "#" + (irArg & 0xf).ToString("X1"); }
            else { instrVlabel.Text = "#" + irInstr.ToString("X4"); argVlabel.Text = "#" + (irArg & 0xf).ToString("X1"); }
            // AR and DR are shown straight from globState, not from values computed in this
            // method.
            arVlabel.Text = "#" + globState.ar.ToString("X4");
            drVlabel.Text = "#" + globState.dr.ToString("X4");



            //some values for in the xml
            sJmp = i_instruction.fields[jmp_nr].fix_value;
            // sJmp and sAddr always come from fixed values, while the condition selector may also
            // be decoded from ir.
            if (i_instruction.fields[cond_nr].fix) sCond = i_instruction.fields[cond_nr].fix_value;
            else sCond = GetField(i_instruction, cond_nr, globState.ir);
            sAddr = i_instruction.fields[addr_nr].fix_value;

            //display the assembler statement
            dispAll(b_instruction);
		}

        /// <summary>
        /// The low len bits of sx are written most significant first; bits above len are ignored
        /// and len 0 gives an empty string.
        /// </summary>
        public static string Bits(long sx, int len)
		{
            string t = "";
            // Each bit is prepended, so bit 0 ends up rightmost: Bits(5, 4) builds "1", "01",
            // "101" and then "0101".
            for (int i = 0; i < len; i++)
                if (((sx >> i) & 1) == 0)
                    t = "0" + t;
                else
                    t = "1" + t;
            return t;
		}

		private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		/// <summary>
		/// The control gets a background that looks transparent: a picture of the form as drawn
		/// without it, cropped to its own rectangle.
		/// </summary>
		private void TransparentBackground(Control C)
		{
			// Hiding the control, refreshing and running DoEvents lets pending paint messages
			// redraw the form, so the snapshot below shows what lies under the control.
			C.Visible = false;
			C.Refresh();
			Application.DoEvents();

			Rectangle rectTarget = this.RectangleToScreen(this.ClientRectangle);

			// The gap between the screen position of the client area and the form's outer position
			// gives the title bar height and the left border width.
			int titleHeight = rectTarget.Top - this.Top;
			int borderWidth = rectTarget.Left - this.Left;
			// DrawToBitmap draws the whole window including its border and title, so a client
			// point (x, y) lies at (x + borderWidth, y + titleHeight) in this bitmap.
			Bitmap bitmap = new Bitmap(this.Width, this.Height);
			this.DrawToBitmap(bitmap,
			new Rectangle(0, 0, this.Width, this.Height));
			Bitmap myBitmap = new Bitmap(bitmap);
			bitmap.Dispose();

			// The crop adds those offsets to C.Location, which lands on the right pixels when C
			// sits directly on the form, because its location is then in client coordinates.
			bitmap =
			myBitmap.Clone(new Rectangle(C.Location.X + borderWidth, C.Location.Y +
			titleHeight, C.Width, C.Height), myBitmap.PixelFormat);
			myBitmap.Dispose();
			// The cropped bitmap becomes the control's background before it is shown again.
			C.BackgroundImage = bitmap;
			C.Visible = true;

        }
    }
}
