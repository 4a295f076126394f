/*
 * Plain record of one load on an element: type, size, the positions po1/po2 and beta0.
 */
namespace StructureLab.matLab
{
    public class UF
    {
        public int uno;//该结点所属单元号
        public int F_type;//结点力类型,F_type=1表示集中力，=2表示均匀分布力,=3表示单向线性梯度分布力
        public double F_size;//F的大小
        public double po1;//当F_type=1时表示集中力在单元坐标中距第一点的距离（荷载位置）；当F_type=2时表示均匀力加载起点距第一点的距离；当F_type=3时表示梯度分布力aa起点与第一点的距离
        public double po2;//当F_type=2时表示均匀分布力加载终点距第一点的距离；当F_type=3时表示梯度分布力bb终点与第一点的距离
        public double beta0;//most时角度0作用于哪个点，0-i、1-j
        /// <summary>
        /// The values are stored as given, with no range or type checks.
        /// </summary>
        public UF(int uno, int F_type, double F_size, double po1, double po2, double beta0)
        {
            this.uno = uno;
            this.F_type = F_type;
            this.F_size = F_size;
            this.po1 = po1;
            this.po2 = po2;
            this.beta0 = beta0;
        }
    }
}
