namespace FentaVia.Validator
{
    /// <summary>
    /// A mix's composition type: its basis as GasComp's Percent list orders it (0 Volume, 1 Mass).
    /// GasComp declares a field of this type (thisCompType) that nothing uses.
    /// </summary>
    public class CompType
    {
        public int Basis;
    }
}
