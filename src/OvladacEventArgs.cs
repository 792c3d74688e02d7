using System;

namespace PocketHome2
{
    /// <summary>
    /// Arguments of the DalkovyOvladac events: Radek = program number - 1, Cidlo = chosen device
    /// (null when none matched).
    /// </summary>
    public class OvladacEventArgs : EventArgs
    {
        public int Radek;
        public Cidlo Cidlo;
    }
}
