/*
 * Pairs a display name with a horizontal alignment string, both set by the constructor.
 */
using IxleTec;

namespace IxleTec.comboBoxValues
{
    public class AlignPosition
    {
        public AlignPosition(string _name, string _horalign)
        {
              this.Name = _name;
              this.HorAlign = _horalign;
        }

        public string Name { get; set; }

        public string HorAlign { get; set; }
    }
}
