namespace Mobile.Shared.VelsaVio.Helpers
{
    /// <summary>
    /// Platform-neutral colour: red, green, blue and alpha from 0 to 255; the three-argument form
    /// is fully opaque.
    /// </summary>
    public class PSColor
    {
        public int R { get; }
        public int G { get; }
        public int B { get; }
        public int A { get; }

        public PSColor(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public PSColor(int r, int g, int b, int a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }
    }
}
