/*
 * Elastic support at a node. sp_type decides which of the stiffnesses ku, kv and ksita take a
 * value.
 */
namespace StructureLab.matLab
{
    public class Spring
    {
        public int nno;//该弹簧作用的结点编号
        public double ksita;//该弹簧绕z轴的刚度系数
        public double ku;//x方向弹簧刚度系数
        public double kv;//y方向弹簧刚度系数

        /// <summary>
        /// Type 1 sets kv; 2 sets ku; 3 sets kv and ksita; 4 sets ku and ksita. Any other type
        /// leaves all three at the default 0.
        /// </summary>
        public Spring(int nno, int sp_type, double k, double ksita)
        {
            this.nno = nno;
            if (sp_type == 1)
            {
                this.ku = 0;
                this.kv = k;
                this.ksita = 0;
            }
            if (sp_type == 2)
            {
                this.ku = k;
                this.kv = 0;
                this.ksita = 0;
            }
            if (sp_type == 3)
            {
                this.ku = 0;
                this.kv = k;
                this.ksita = ksita;
            }
            if (sp_type == 4)
            {
                this.ku = k;
                this.kv = 0;
                this.ksita = ksita;
            }
        }
    }
}
