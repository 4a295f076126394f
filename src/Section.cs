/*
 * Stores the bending stiffness EI and the axial stiffness EA for the element number it is attached
 * to, all parsed from text.
 */
namespace StructureLab
{
    public class Section
    {
        public int elementNo;//截面所附着在哪个构件上
        public double EI;//该构件绕z轴抗弯刚度
        public double EA;//该构件绕z轴轴向刚度

        public Section(string elementNo, string EI, string EA)
        {
            this.elementNo = int.Parse(elementNo);
            this.EI = double.Parse(EI);
            this.EA = double.Parse(EA);
        }
    }
}
