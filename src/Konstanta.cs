using System.Windows.Forms;

namespace PocketHome2
{
    /// <summary>
    /// Named byte setting; zmena marks that hodnota was changed.
    /// </summary>
    public class Konstanta
    {

        /// <summary> obecně pro SW </summary>
        public string oznaceni;
        /// <summary> hodnota konstatna ve formátu byte</summary>
        public byte hodnota;
        public bool zmena;
    }
}
