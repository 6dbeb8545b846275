/*
 * Holds the simulated processor's bus, register, RAM and microinstruction state on the form. It
 * adds two 16-bit values bit by bit while setting the condition flags in globState.newCVNZ. It
 * also formats register values for display and extracts microinstruction fields from an
 * instruction word.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SimProc11
{
	public partial class proc : Form
	{
		//implicit variables for current/previous instructions
		int currInstr = -1;
		int prevInstr = -1;

		//variable for left/right bus change
		int regL = 0;
		int regR = 0;

		//variables for left/right bus define
		int lb = 0;
		int rb = 0;
		int ob = 0;

		//variable for microinstruction register
		int irInstr = 0;
		int irArg = 0;
		int instr = 0;
		int arg = 0;

		//variables for RAM
		int[] ram = new int[4];
		int ramAddr = 0;

		string last_state_load = "";
		string mprog_name = "";
		public EditInstr edit = null;
		State prevState = null;
		State iniState = null;
		bool leftUpDownMod = true;
		bool rightUpDownMod = true;
		int rowSelection = -1;
		int colSelection = -1;

		private IContainer components = null;

		//prepare form
		public proc()
		{
			InitializeComponent();
			b_microprog = new List<long>();
			// The microprogram list starts with a single zero entry.
			b_microprog.Add(0);
		}

		//simulate function of ALU circuit
		private int add(int a, int b, int c)
		{
			int[] x = new int[16], y = new int[16], z = new int[16];
			int result = 0, count = 0;

			// Ripple-carry adder: each z[i] holds the bit sum plus the carry from z[i-1].
			for (int i = 0; i < 16; i++)
			{
				x[i] = a & 1;
				a >>= 1;
				y[i] = b & 1;
				b >>= 1;
				if (i == 0)
					z[i] = x[i] + y[i] + c;
				else
					z[i] = x[i] + y[i] + (z[i - 1] >> 1);
				if (i < 15)
					result |= (z[i] & 1) << i;
				count += z[i] & 1;
			}
			if ((z[15] & 1) == 1)
				result += (1 << 15);
			int c_in = z[15] >> 1;
			// Overflow means the carry out of bit 15 differs from the carry into it: 0x7FFF + 1
			// gives 0x8000 with V and N set, so newCVNZ is 0x6.
			bool over = (z[15] >> 1) != (z[14] >> 1);
			int s_in = z[15] & 1;
			// Flag layout is C at bit 3, V at bit 2, N at bit 1, Z at bit 0.
			globState.newCVNZ = c_in << 3 | s_in << 1;
			if (over) globState.newCVNZ |= 0x4;
			if (count == 0) globState.newCVNZ |= 0x1;
			return result;
		}

		//Format register value as binary nibbles and hex
		private string DispRegValue(int reg)
		{
			// For 0x00A5 this yields "0000 0000 1010 0101 #00A5".
			string result = Convert.ToString(reg, 2).PadLeft(16, '0');
			result = result.Substring(0, 4) + " " + result.Substring(4, 4) + " " +
				result.Substring(8, 4) + " " + result.Substring(12, 4) + " #" + reg.ToString("X4");
			return result;
		}

		//Extract a microinstruction field
		private int GetField(instruct i_instr, int fld_nr, int ir)
		{
			// Fixed fields and positions beyond bit 15 read as 0.
			if (i_instr.fields[fld_nr].fix)
				return 0;
			else if (i_instr.fields[fld_nr].instr_pos > 15)
				return 0;
			else if (i_instr.fields[fld_nr].instr_pos == 0)
				return ir & (int)ones[i_instr.fields[fld_nr].field_len];
			else
			{
				int tmp = ir >> i_instr.fields[fld_nr].instr_pos;
				return tmp & (int)ones[i_instr.fields[fld_nr].field_len];
			}
		}
	}
}
