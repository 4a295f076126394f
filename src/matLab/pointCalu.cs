namespace StructureLab.matLab
{
    public class PointCalu
    {
        public int nno;//结点编号
        public int pno;//方向编号
        public int uno;//单元编号
        public double pu;//沿u方向结点力
        public double pv;//沿v方向结点力
        public double psita;//角力矩
        public double? u;//该点沿u方向的位移
        public double? v;//该点沿v方向的位移
        public double? sita;//该点绕z轴的转角
        /// <summary>
        /// The totals start at zero so that the first Ap_FM call gives the plain load.
        /// </summary>
        public double Fx=0;//沿x方向结点总力
        public double Fy=0;//沿y方向结点总力
        public double M=0;//绕z轴总力矩
        public double Fe_x = 0;//沿x方向等效结点力
        public double Fe_y = 0;//沿y方向等效结点力
        public double Me = 0;//等效力偶
        /// <summary>
        /// These stay null until the matching Set_*_pno call.
        /// </summary>
        public int? u_pno;
        public int? v_pno;
        public int? sita_pno;
        /// <summary>
        /// −1 marks a slot that has not been assigned; the Set_*_0 and Set_*_1 methods replace it.
        /// </summary>
        public int u_0 = -1;//该结点所能使用的牵连u方向单元编号之一
        public int v_0 = -1;//该结点所能使用的牵连v方向单元编号之一
        public int sita_0 = -1;//该结点所能使用的牵连sita方向单元编号之一
        public int u_1 = -1;//该结点所能使用的牵连u方向单元编号之一
        public int v_1 = -1;//该结点所能使用的牵连v方向单元编号之一
        public int sita_1 = -1;//该结点所能使用的牵连sita方向单元编号之一
        //构造方法
        public PointCalu(int nno,int pno,double pu,double pv,double psita,int uno)
        {
            this.nno = nno;
            this.pno = pno;
            this.pu = pu;
            this.pv = pv;
            this.psita = psita;
            this.uno = uno;
        }
        //记录u方向位移
        public void Set_u(double u)
        {
            this.u = u;
        }
        //记录v方向位移
        public void Set_v(double v)
        {
            this.v = v;
        }
        //记录sita转角位移
        public void Set_sita(double sita)
        {
            this.sita = sita;
        }
        //输入力或弯矩
        public void Ap_FM(double Fx,double Fy,double M)
        {
            // The values are accumulated: two calls of Ap_FM(3, 0, 0) leave Fx = 6.
            this.Fx += Fx;
            this.Fy += Fy;
            this.M += M;
        }
        //输入等效力（由分布力与集中力）
        public void Ap_FMe(double Fe_x, double Fe_y, double Me)
        {
            // These accumulate apart from Fx/Fy/M, so applied and equivalent loads stay separate.
            this.Fe_x+=Fe_x;
            this.Fe_y+=Fe_y;
            this.Me+=Me;
        }
        public void Set_u_pno(int u_pno)
        {
            this.u_pno = u_pno;
        }
        public void Set_v_pno(int v_pno)
        {
            this.v_pno = v_pno;
        }
        public void Set_sita_pno(int sita_pno)
        {
            this.sita_pno = sita_pno;
        }
        public void Set_u_0(int u_0)
        {
            this.u_0=u_0;
        }
        public void Set_v_0(int v_0)
        {
            this.v_0 = v_0;
        }
        public void Set_sita_0(int sita_0)
        {
            this.sita_0 = sita_0;
        }
        public void Set_u_1(int u_1)
        {
            this.u_1 = u_1;
        }
        public void Set_v_1(int v_1)
        {
            this.v_1 = v_1;
        }
        public void Set_sita_1(int sita_1)
        {
            this.sita_1 = sita_1;
        }
    }
}
