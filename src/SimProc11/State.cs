using System.Collections.Generic;

namespace SimProc11
{
    // L-bus sources in the order of the s4 field
    public enum fieldBoardSrc { RegL = 0, DR = 1, IR = 2 }

    // one area of RAM: "length" cells from "address" on
    public class ramArea
    {
        public int address, length;
        public int[] area;

        public ramArea(int address, int length)
        {
            this.address = address;
            this.length = length;
            area = new int[length];
        }
    }

    // machine state: registers, IR, DR, AR buffer, AR, CVNZ and the RAM areas
    public class State
    {
        public int[] reg = new int[8];
        public int ir, arbuf, dr, ar, condCVNZ, newCVNZ;
        public List<ramArea> areaList = new List<ramArea> { new ramArea(0, 4) };

        public State Clone()
        {
            State s = (State)MemberwiseClone();
            s.reg = (int[])reg.Clone();
            s.areaList = new List<ramArea>();
            foreach (ramArea a in areaList)
            {
                ramArea c = new ramArea(a.address, a.length);
                c.area = (int[])a.area.Clone();
                s.areaList.Add(c);
            }
            return s;
        }
    }
}
