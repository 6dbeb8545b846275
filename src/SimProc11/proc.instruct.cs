/*
 * Describes the microinstruction format as parallel tables indexed by field number: names,
 * comments, widths, bit offsets and the mapping between fields and grid columns. An instruct holds
 * one instr_field per field in that order, so fields[nr] pairs with sXlen[nr] and sXpos[nr].
 * Store_long packs the field values into one long, and Load_Long unpacks a long back into the
 * existing fields. Clone gives an independent copy, so editing the copy leaves the source's fields
 * unchanged.
 */
using System.Collections.Generic;

namespace SimProc11
{
    public partial class proc
    {
        // field names as the microprogram files name them, and their comments
        public static string[] sName = { "s0", "s1", "s1wb", "s2", "s3", "s4", "s5", "s6", "s6wb", "s7", "s8", "s9",
                                         "arg", "jmp", "cond", "addr" };
        public static string[] sComment = { "register L", "register R", "register write back", "ALU operation",
                                            "R-bus source", "L-bus source", "O-bus target", "memory read/write",
                                            "memory operation", "AR buffer load", "IR load", "CVNZ latch",
                                            "argument length", "jump kind", "jump condition", "jump address" };
        // bit length and bit position of each field in the microinstruction (last entry: its width)
        public static int[] sXlen = { s0s, s1s, s1wbs, s2s, s3s, s4s, s5s, s6s, s6wbs, s7s, s8s, s9s, arg_s, jmp_s, cond_s, addr_s };
        /// <summary>
        /// sXpos has one more entry than sXlen, and the loops stop at sXlen.Length, so the trailing
        /// 36 is never used as a shift.
        /// </summary>
        public static int[] sXpos = { 0, 3, 6, 7, 12, 14, 16, 18, 19, 20, 21, 22, 23, 27, 29, 32, 36 };
        // first grid column of each field, and the field of each grid column
        public static int[] fieldPos = { 1, 3, 5, 6, 8, 10, 12, 14, 16, 17, 18, 19, 20, 21, 22, 24 };
        /// <summary>
        /// posField inverts fieldPos over grid columns 0 to 24: fieldPos[3] is 6 and posField[6] is
        /// 3, a column between two starts belongs to the earlier field, and column 0 also maps to
        /// field 0.
        /// </summary>
        public static int[] posField = { 0, 0, 0, 1, 1, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 7, 8, 9, 10, 11, 12, 13, 14, 14, 15 };
        // ones[n] = 2^n - 1
        public static long[] ones = { 0x0, 0x1, 0x3, 0x7, 0xF, 0x1F, 0x3F, 0x7F, 0xFF, 0x1FF, 0x3FF, 0x7FF, 0xFFF,
                                      0x1FFF, 0x3FFF, 0x7FFF, 0xFFFF };

        public class instr_field
        {
            public bool fix;
            public int field_len;
            public int fix_value;
            public int instr_pos;
        }

        public class instruct
        {
            public string name;
            public List<instr_field> fields;

            /// <summary>
            /// Leaves fields null, so fields must be set before Store_long, Load_Long or Clone is
            /// called.
            /// </summary>
            public instruct()
            {
            }

            public instruct(string name)
            {
                this.name = name;
                fields = new List<instr_field>();
            }

            public instruct Clone()
            {
                instruct i = new instruct(name);
                foreach (instr_field f in fields)
                {
                    instr_field c = new instr_field();
                    c.fix = f.fix;
                    c.field_len = f.field_len;
                    c.fix_value = f.fix_value;
                    c.instr_pos = f.instr_pos;
                    i.fields.Add(c);
                }
                return i;
            }

            // packs the field values into the 36-bit microinstruction
            public long Store_long()
            {
                long b = 0;
                // Masking keeps a value from spilling into the next field; for example, if field 1
                // is 3 bits wide and holds 13, then 13 & 0x7 = 5, and shifting by sXpos[1] = 3
                // gives 0x28.
                for (int nr = 0; nr < fields.Count && nr < sXlen.Length; nr++)
                    b |= (fields[nr].fix_value & ones[sXlen[nr]]) << sXpos[nr];
                return b;
            }

            public void Load_Long(long b)
            {
                // This only overwrites fix_value in fields already in the list and adds none, so
                // the list must be filled before loading.
                for (int nr = 0; nr < fields.Count && nr < sXlen.Length; nr++)
                    fields[nr].fix_value = (int)((b >> sXpos[nr]) & ones[sXlen[nr]]);
            }
        }
    }
}
