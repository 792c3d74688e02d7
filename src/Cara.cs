namespace PocketHome2
{
    /// <summary>
    /// One wall line of the floor plan, from (odX, odY) to (doX, doY) in pixels.
    /// </summary>
    public class Cara
    {
        public int odX;
        public int odY;
        public int doX;
        public int doY;
        public bool kreslit;
    }
}
